/*
 * Shows the shop button only when the controller reports the shop available, and reaches the shop
 * through the enclosing CommanderPathDialog. The page has neither an info button nor a back
 * button, so both handlers do nothing.
 */
using Sh.CommanderPath;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The first page of the commander path dialog: the path itself, with a way to its shop.
    /// </summary>
    public class CommanderPathPageDefault : SlidingDialogPage
    {
        [SerializeField] private GameObject _shopButton;

        private CommanderPathController _commanderPath;

        public void Init(CommanderPathController commanderPath)
        {
            _commanderPath = commanderPath;
            // Availability is read once here; the button doesn't follow later changes until Init
            // runs again.
            _shopButton.SetActive(_commanderPath.IsShopAvailable());
        }

        public void OnShopClick()
        {
            // Looks the dialog up among the parents on each click, so the page must sit under a
            // CommanderPathDialog or this call throws.
            GetComponentInParent<CommanderPathDialog>().ShowShopPage();
        }

        public override string GetCaption()
        {
            return Localization.Get("LID.CommanderPathDialog.Caption");
        }

        public override bool HasInfoButton()
        {
            return false;
        }

        public override void HandleInfoButton(GameObject buttonObject)
        {
        }

        public override bool HasBackButton()
        {
            return false;
        }

        public override void HandleBackButton()
        {
        }
    }
}
