namespace Sh.Tourney.States
{
    /// <summary>
    /// The player's tourney state as the server last sent it.
    /// </summary>
    public interface ITourneyState
    {
        ITourneyStateUiHelper GetUiHelper();
    }
}
