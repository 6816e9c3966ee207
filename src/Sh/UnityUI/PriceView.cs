/*
 * Shows a resource's icon and amount. When asked, it compares the amount with the player's current
 * stock of that resource to pick the label colour and whether the enough icon shows.
 */
using Sh.Settings;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Resource icon with an amount; can mark whether the player's resources cover the amount.
    /// </summary>
    public class PriceView : MonoBehaviour
    {
        [SerializeField] private Image _icon;
        [SerializeField] private Text _label;
        [SerializeField] private GameObject _enoughIcon;
        [SerializeField] private LayoutElement _layoutElement;

        private static readonly Color DefaultColor = UIUtils.HexToColor("#FEFEFEFF");
        private static readonly Color EnoughColor = UIUtils.HexToColor("#7CFC00FF");
        private static readonly Color NotEnoughColor = UIUtils.HexToColor("#FE6519FF");

        public void Init(ResourceType type, int value, bool showEnoughIcon = false, bool showGreenColor = false, bool adaptiveWidth = true)
        {
            _icon.sprite = Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(type);
            _label.text = value.ToString();
            // The && binds before ||, so with both flags off the stock is never read and the label
            // keeps DefaultColor. For example, with showGreenColor set, a stock of 50 against 80
            // gives NotEnoughColor and a stock of 100 gives EnoughColor.
            bool enough = !showEnoughIcon && !showGreenColor || Game.Instance.Location.OurResources.Current.Opt(type) >= value;
            _enoughIcon.SetActive(showEnoughIcon && enough);
            _label.color = !enough ? NotEnoughColor : showGreenColor ? EnoughColor : DefaultColor;
            // Adaptive width turns the LayoutElement off so its size settings stop applying.
            _layoutElement.enabled = !adaptiveWidth;
        }
    }
}
