/*
 * A dialog that stores the rune handed to its Init method.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    public class RuneInfoDialog : BaseDialog
    {
        private Sh.Settings.Rune _rune;

        public void Init(Sh.Settings.Rune rune)
        {
            _rune = rune;
        }
    }
}
