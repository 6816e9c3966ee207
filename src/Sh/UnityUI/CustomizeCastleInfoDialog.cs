/*
 * Shows the name of the reward's castle customization category, localized through that category's
 * name key from settings.
 */
using Sh.UnityUI.GuiSystem;
using Sh.ServerInteraction;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class CustomizeCastleInfoDialog : BaseDialog
    {
        [SerializeField] private Text _nameLabel;

        public void Init(CastleCustomizeReward reward)
        {
            _nameLabel.text = Localization.Get(DataHelper.CastleCustomize.GetCategory(reward.Item.CategoryType).NameLid);
        }
    }
}
