using Sh.UnityUI.GuiSystem;
using Sh.Settings;

namespace Sh.UnityUI.Dialogs.Gemstones.ItemInfo
{
    public class GenericGemstoneInfoDialog : BaseDialog
    {
        private Rarity _rarity;

        /// <summary>
        /// A gemstone not rolled yet, known only by its rarity.
        /// </summary>
        public void Init(Rarity rarity)
        {
            _rarity = rarity;
        }
    }
}
