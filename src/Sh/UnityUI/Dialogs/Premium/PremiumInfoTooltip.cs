/*
 * Shows a text and, if asked, a button that closes the tooltip and opens the premium shop dialog
 * for the shop's premium good.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.UnityUI.Dialogs.Premium;

namespace Sh.UnityUI.Dialogs.Premium
{
    public class PremiumInfoTooltip : BaseTooltip
    {
        [SerializeField] private Text _text;
        [SerializeField] private Button _premiumShopButton;

        /// <summary>
        /// Shows the text, and with showPremiumShopButton a button that opens the premium shop.
        /// </summary>
        public void Init(string text, bool showPremiumShopButton)
        {
            _text.text = text;
            _premiumShopButton.gameObject.SetActive(showPremiumShopButton);
            // Clearing the listeners first keeps repeated Init calls from opening the shop more
            // than once per click.
            _premiumShopButton.onClick.RemoveAllListeners();
            _premiumShopButton.onClick.AddListener(() =>
            {
                Hide();
                Main.Instance.GuiManager.ShowDialog<PremiumShopDialog>().Init(DataHelper.Shop.GetPremiumShopGoodEntity());
            });
        }
    }
}
