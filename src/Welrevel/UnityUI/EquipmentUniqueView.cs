/*
 * Controls the block that describes an item's unique status, its stat restrictions and its
 * gemstone slot range. Init only toggles the root from the item's unique flag. Each other public
 * method fills one optional part and switches it on, and callers decide which ones to call.
 * ClickHandler opens a tooltip with the unique hint next to the button image.
 */
using Sh.ClientCore.Utility;
using Sh;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    public class EquipmentUniqueView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _root;

        [SerializeField]
        private GameObject _uniqueButtonImage;
        [SerializeField]
        private Text _uniqueText;
        [SerializeField]
        private Button _uniqueButton;

        [SerializeField]
        private GameObject _uniqueDescription;
        [SerializeField]
        private Text _uniqueLabel;

        [SerializeField]
        private GameObject _uniqueStatDescription;
        [SerializeField]
        private Text _uniqueStatLabel;

        [SerializeField]
        private GameObject _gemstonesRangeDescription;
        [SerializeField]
        private Text _gemstonesRangeLabel;

        public void Init(EquipmentDataProvider data)
        {
            _root.SetActive(data.IsActualUnique);
        }

        /// <summary>
        /// Inserts min and max, each formatted with StringUtils.FormatInt, into the localized
        /// restrictions hint and prefixes the line with an asterisk.
        /// </summary>
        public void PrepareUniqueRestrictions(int min, int max)
        {
            _uniqueStatDescription.SetActive(true);
            _uniqueStatLabel.text = string.Format(
                "*  {0}",
                Localization.Get("LID.EquipmentInfo.Unique.Restrictions.Hint", StringUtils.FormatInt(min), StringUtils.FormatInt(max))
            );
        }

        public void TryPrepareUnique(EquipmentDataProvider data)
        {
            // Returns without changing anything when the actual parameters are not unique, so the
            // button and description keep their previous state.
            if (!DataHelper.IsEquipmentUnique(data.ActualParameters)) return;

            // Rewrites the button text by passing its current value through the shop formatting
            // helper.
            _uniqueText.text = EquipmentRestrictionsHelper.FormatUniqueFromShop(_uniqueText.text);

            // With the image hidden and the button disabled, the tooltip from ClickHandler can no
            // longer be opened. The hint is shown inline below instead.
            _uniqueButtonImage.SetActive(false);
            _uniqueButton.interactable = false;

            _uniqueDescription.SetActive(true);
            _uniqueLabel.text = string.Format(
                "<color=#EEF140FF>*</color>  {0}",
                Localization.Get("LID.EquipmentInfo.Unique.Hint"));
        }

        /// <summary>
        /// Takes a localization key rather than finished text, and shows its translation with an
        /// asterisk prefix.
        /// </summary>
        public void PrepareForShopEquipmentTemplate(string localization)
        {
            _uniqueLabel.text = string.Format(
                "*  {0}",
                Localization.Get(localization));
            _uniqueDescription.SetActive(true);
        }

        public void SetGemstonesRange(Sh.Settings.IntRange gemstones)
        {
            // A null range hides the gemstone line and leaves its label text untouched.
            if (gemstones == null)
            {
                _gemstonesRangeDescription.SetActive(false);
                return;
            }
            _gemstonesRangeDescription.SetActive(true);

            _gemstonesRangeLabel.text = DataHelperGemstones.GetFormattedGemstoneSlotsRange(gemstones);
        }

        public void ClickHandler()
        {
            // The tooltip is anchored at the button image's world position and belongs to the
            // nearest GuiBase above this view. It shows the unique hint with a left-pointing arrow
            // and a transparent background.
            Main.Instance.GuiManager.ShowTooltip<SimpleTooltip>(
                GetComponentInParent<GuiBase>(),
                _uniqueButtonImage.transform.position
            ).Init(
                Localization.Get("LID.EquipmentInfo.Unique.Hint"),
                SimpleTooltip.ArrowPointing.Left,
                SimpleTooltip.Background.Transparent
            );
        }
    }
}
