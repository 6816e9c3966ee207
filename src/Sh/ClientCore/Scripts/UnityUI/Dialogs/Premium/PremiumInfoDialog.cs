/*
 * A dialog whose Init keeps a premium id in a field. Everything else comes from BaseDialog.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Premium
{
    public class PremiumInfoDialog : BaseDialog
    {
        private int _premiumId;

        public void Init(int premiumId)
        {
            _premiumId = premiumId;
        }
    }
}
