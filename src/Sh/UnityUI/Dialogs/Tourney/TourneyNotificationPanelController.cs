namespace Sh.UnityUI.Dialogs.Tourney
{
    /// <summary>
    /// Drives the tourney notification panel from the state the tourney state helpers give.
    /// </summary>
    public class TourneyNotificationPanelController
    {
        /// <summary>
        /// What the panel shows: nothing, the coming tourney, the running one or its results.
        /// </summary>
        public enum PanelState
        {
            Hidden,
            Prepare,
            Active,
            Finished
        }
    }
}
