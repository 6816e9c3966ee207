/*
 * States of a quest reward, from still in progress to collected.
 */
namespace Sh.Quests
{
    public enum RewardCollectState
    {
        InProgress,
        Available,
        WaitForResponse,
        Collected
    }
}
