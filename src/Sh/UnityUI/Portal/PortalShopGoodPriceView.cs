using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// The price of a good: its resource price, its real-money price with the old price struck, or a text for a good with neither.
    /// </summary>
    public class PortalShopGoodPriceView : MonoBehaviour
    {
        [SerializeField] private PriceView _resourcePrice;
        [SerializeField] private GameObject _realPricePanel;
        [SerializeField] private Text _realPrice;
        [SerializeField] private Text _oldRealPrice;

        public void SetPrice(ResourcesCollection price)
        {
            _realPricePanel.SetActive(false);
            _resourcePrice.gameObject.SetActive(true);
            var first = price.First();
            _resourcePrice.Init(first.Key, first.Value, true);
        }

        public void SetPrice(RealPurchase price, RealPurchase oldPrice)
        {
            _resourcePrice.gameObject.SetActive(false);
            _realPricePanel.SetActive(true);
            _realPrice.text = FormatUsd(price);
            _oldRealPrice.gameObject.SetActive(oldPrice != null);
            if (oldPrice != null)
            {
                _oldRealPrice.text = FormatUsd(oldPrice);
            }
        }

        /// <summary>
        /// A good paid neither in resources nor in money: the text in the price's place (free, or an ad to watch).
        /// </summary>
        public void SetText(string text)
        {
            _resourcePrice.gameObject.SetActive(false);
            _realPricePanel.SetActive(true);
            _realPrice.text = text;
            _oldRealPrice.gameObject.SetActive(false);
        }

        private static string FormatUsd(RealPurchase purchase)
        {
            return "$" + purchase.PriceUsd.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
