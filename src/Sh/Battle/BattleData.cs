using Sh.ServerInteraction;

namespace Sh.Battle
{
    /// <summary>
    /// A battle to be played: the server's initial state of it, and whether it is played live or
    /// replayed from a record.
    /// </summary>
    public class BattleData
    {
        public enum ReplayType
        {
            NoReplay,
            SimpleReplay
        }

        private readonly ReplayType _replayType;

        public BattleInitialState InitialState { get; private set; }

        /// <summary>
        /// The battle's result once it has one; null while it is still being played.
        /// </summary>
        public BattleResult BattleResult { get; set; }

        public BattleData(BattleInitialState initialState, ReplayType replayType = ReplayType.NoReplay)
        {
            InitialState = initialState;
            _replayType = replayType;
        }

        public ReplayType GetReplayType()
        {
            return _replayType;
        }
    }
}
