using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// Shown over the main screen's Captcha button while the server requires a captcha.
    /// </summary>
    public class CaptchaTooltip : BaseTooltip
    {
    }
}
