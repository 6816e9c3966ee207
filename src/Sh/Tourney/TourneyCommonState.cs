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

        public bool NextTourneyIsFree()
        {
            return _state.NextTourneyFree;
        }
    }
}
