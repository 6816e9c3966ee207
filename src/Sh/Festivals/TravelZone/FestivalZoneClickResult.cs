namespace Sh.Festivals.TravelZone
{
    /// <summary>
    /// Whether a festival zone opens on click, with the message shown when it does not.
    /// </summary>
    public class FestivalZoneClickResult
    {
        private readonly string _failMessage;

        public FestivalZoneClickResult(string failMessage)
        {
            _failMessage = failMessage;
        }

        public bool Result { get { return string.IsNullOrEmpty(_failMessage); } }

        public void ShowFailMessage()
        {
            Main.Instance.GuiManager.ShowMessage(_failMessage);
        }
    }
}
