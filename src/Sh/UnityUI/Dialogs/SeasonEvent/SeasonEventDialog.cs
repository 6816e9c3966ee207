using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.SeasonEvent
{
    /// <summary>
    /// Shows the current season event, opened from the main screen's SeasonEvent button.
    /// </summary>
    public class SeasonEventDialog : BaseDialog
    {
        [SerializeField]
        private Text _title;

        private Settings.SeasonEvents.Types.SeasonEvent _seasonEvent;

        public void Init(Settings.SeasonEvents.Types.SeasonEvent seasonEvent)
        {
            _seasonEvent = seasonEvent;
            _title.text = Localization.Get(_seasonEvent.Name);
        }
    }
}
