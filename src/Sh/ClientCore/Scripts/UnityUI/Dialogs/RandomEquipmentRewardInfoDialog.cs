using Sh.UnityUI.GuiSystem;
using Sh.Settings;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs
{
    public class RandomEquipmentRewardInfoDialog : BaseDialog
    {
        private Rarity _rarity;

        /// <summary>
        /// A equipment not rolled yet, known only by its rarity.
        /// </summary>
        public void Init(Rarity rarity)
        {
            _rarity = rarity;
        }
    }
}
