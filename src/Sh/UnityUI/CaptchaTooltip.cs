using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Shown over the main screen's Captcha button while the server requires a captcha: asks the
    /// question the server chose from the settings' captcha.
    /// </summary>
    public class CaptchaTooltip : BaseTooltip
    {
        [SerializeField] private Text _questionLabel;

        public override void Show()
        {
            _questionLabel.text = Localization.Get(DataHelper.CaptchaData.GetLID(Main.Instance.Session.Captcha.QuestionId));
            base.Show();
        }
    }
}
