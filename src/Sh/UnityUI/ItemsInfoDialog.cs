using Sh.UnityUI.GuiSystem;
using Sh.CommanderPath;
using Sh.Storage;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class ItemsInfoDialog : BaseDialog
    {
        [SerializeField] private Text _nameLabel;
        [SerializeField] private GameObject _unitPreview;
        [SerializeField] private GameObject _buttonsHolder;

        private CommanderPathController.CommanderPathNodeWrapper _node;
        private StoredEquipment _item;

        /// <summary>
        /// Shows the item of a commander path node.
        /// </summary>
        public void Init(CommanderPathController.CommanderPathNodeWrapper node)
        {
            _node = node;
        }

        /// <summary>
        /// Shows one equipment item, with or without the fake unit wearing it and the item's buttons.
        /// </summary>
        public void Init(StoredEquipment item, bool withFakeUnit, bool withButtons)
        {
            _item = item;
            _nameLabel.text = item.GetName();
            _unitPreview.SetActive(withFakeUnit);
            _buttonsHolder.SetActive(withButtons);
        }
    }
}
