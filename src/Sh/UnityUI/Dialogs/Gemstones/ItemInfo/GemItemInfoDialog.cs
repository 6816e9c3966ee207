/*
 * Shows a gem's name and count, filled either from dragged item data or from a stored gemstone. It
 * can also hide its share button or move itself to the centre.
 */
using Sh.UnityUI.Dialogs.ShareToChat;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Gemstones.ItemInfo
{
    public class GemItemInfoDialog : BaseDialog
    {
        [SerializeField] private Text _nameLabel;
        [SerializeField] private Text _countLabel;
        [SerializeField] private GameObject _shareToChatButton;

        private ShareToChatDialogButtons _shareButtons;

        /// <summary>
        /// The name comes from the resource type's description and is localized here.
        /// </summary>
        public void Init(GemDragItemData data, ShareToChatDialogButtons shareButtons)
        {
            _shareButtons = shareButtons;
            _nameLabel.text = Localization.Get(DataHelper.GetResourceDescription(data.ResourceType).Name);
            _countLabel.text = data.Count.ToString();
        }

        /// <summary>
        /// The name is taken from the gemstone as it is, with no Localization.Get call.
        /// </summary>
        public void Init(Sh.Storage.StoredGemstone gemstone)
        {
            _nameLabel.text = gemstone.GetName();
            _countLabel.text = gemstone.Count.ToString();
        }

        public void HideShareToChatButton()
        {
            _shareToChatButton.SetActive(false);
        }

        /// <summary>
        /// Places the dialog in the middle of its parent.
        /// </summary>
        public void ShowOnCenter()
        {
            var rectTransform = GetComponent<RectTransform>();
            // Without a RectTransform the call does nothing; a zero anchoredPosition puts the
            // pivot on the anchor point.
            if (rectTransform != null)
            {
                rectTransform.anchoredPosition = Vector2.zero;
            }
        }
    }
}
