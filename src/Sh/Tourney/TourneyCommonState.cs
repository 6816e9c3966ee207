using Sh.ServerInteraction;

namespace Sh.Tourney
{
    /// <summary>
    /// What the player's tourney state says about every tourney, whatever its stage.
    /// </summary>
    public class TourneyCommonState
    {
        private TourneyState _state = TourneyState.DefaultInstance;

        public void Process(TourneyState state)
        {
            _state = state;
        }

        /// <summary>
        /// The player's tourney as the server last sent it: stage, participants, phase and score.
        /// </summary>
        public TourneyState State
        {
            get { return _state; }
        }

        public bool NextTourneyIsFree()
        {
            return _state.NextTourneyFree;
        }
    }
}
