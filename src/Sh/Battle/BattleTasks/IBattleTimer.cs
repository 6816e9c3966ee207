/*
 * Contract for a timer that reports, as floats, the time elapsed since the start and the time
 * remaining.
 */
namespace Sh.Battle.BattleTasks {
    public interface IBattleTimer {
        float GetTimeFromStart();

        float GetLeftTime();
    }
}
