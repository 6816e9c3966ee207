/*
 * Shows a closed label when the controller reports the shop unavailable. The back button calls the
 * callback given to Init, which returns to the default page.
 */
using System;
using Sh.CommanderPath;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The currency shop page of the commander path dialog; back returns to the path.
    /// </summary>
    public class CommanderPathPageShop : SlidingDialogPage
    {
        [SerializeField] private GameObject _closedLabel;

        private CommanderPathController _commanderPath;
        private Action _showDefaultPage;

        public void Init(CommanderPathController commanderPath, Action showDefaultPage)
        {
            _commanderPath = commanderPath;
            _showDefaultPage = showDefaultPage;
            // Availability is read once at Init; the label doesn't follow later changes until Init
            // runs again.
            _closedLabel.SetActive(!_commanderPath.IsShopAvailable());
        }

        public override string GetCaption()
        {
            return Localization.Get("LID.CommanderPathDialog.Shop.Caption");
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
            return true;
        }

        public override void HandleBackButton()
        {
            // Before Init the callback is null, so back does nothing.
            _showDefaultPage?.Invoke();
        }
    }
}
