using System.Linq;
using Sh.Location;
using Sh.ServerInteraction;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The castle customization of the player's location, opened from the throne room: a row for
    /// each category of the settings, naming its items, with the unlock price of those not free, and a button
    /// for each item, whose tap is told to the server's statistics.
    /// </summary>
    public class CustomizeCastleDialog : BaseDialog
    {
        [SerializeField] private RectTransform _categoriesContainer;
        [SerializeField] private Text _categoryTemplate;
        [SerializeField] private Button _itemTemplate;

        private CustomizeCastleManager _customizeCastles;

        /// <summary>
        /// Shows the customizations of the location loaded now.
        /// </summary>
        public void Init()
        {
            _customizeCastles = Game.Instance.CustomizeCastles;
            _categoriesContainer.DestroyChildren();
            foreach (Settings.CustomizeCastleCategory category in DataHelper.CastleCustomize.GetCategories())
            {
                Text row = Instantiate(_categoryTemplate, _categoriesContainer, false);
                row.gameObject.SetActive(true);
                row.text = Localization.Get(category.NameLid) + ": " + string.Join(", ", category.ItemsList.Select(item =>
                    DataHelper.CastleCustomize.IsItemFree(category.Type, item.Id)
                        ? item.Id.ToString()
                        : item.Id + " (" + string.Join(" ", ResourcesCollection.CreateFromData(DataHelper.CastleCustomize.GetItemPrice(category.Type, item.Id))
                            .Select(price => price.Key + " " + price.Value)) + ")"));
                foreach (Settings.CustomizeCastleItemInfo item in category.ItemsList)
                {
                    Button button = Instantiate(_itemTemplate, row.transform, false);
                    button.GetComponentInChildren<Text>(true).text = item.Id.ToString();
                    button.onClick.AddListener(() => StatisticsCommands.SendCustomizationItemSelected(category.Type, item.Id));
                }
            }
        }
    }
}
