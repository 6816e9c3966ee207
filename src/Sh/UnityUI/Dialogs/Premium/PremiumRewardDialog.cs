/*
 * Shows a premium's duration, given in seconds, through DateUtils.FormatSeconds, and keeps the
 * premium id it was given.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Premium
{
    public class PremiumRewardDialog : BaseDialog
    {
        [SerializeField] private Text _durationLabel;

        private int _premiumId;

        public void Init(int premiumId, int duration)
        {
            _premiumId = premiumId;
            _durationLabel.text = DateUtils.FormatSeconds(duration, 2);
        }
    }
}
