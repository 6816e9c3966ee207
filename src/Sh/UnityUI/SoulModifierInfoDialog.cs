using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Info dialog of a soul modifier shop good: its name and value, and the buy button.
    /// </summary>
    public class SoulModifierInfoDialog : BaseDialog, IPurchaseInfoDialog
    {
        [SerializeField] private Text _nameLabel;
        [SerializeField] private Text _valueLabel;
        [SerializeField] private BuyShopGoodEntityButton _buyButton;

        public void Init(SoulModifierGoodEntity shopGood)
        {
            _nameLabel.text = shopGood.GetName();
            _valueLabel.text = shopGood.GetSoulModifierFormatedString();
            // The modifier in use cannot be bought again.
            _buyButton.gameObject.SetActive(!shopGood.IsActiveSoulModifier());
        }

        public BuyShopGoodEntityButton GetPurchaseButton()
        {
            return _buyButton;
        }

        public void HideOnPurchase()
        {
            Hide(true);
        }
    }
}
