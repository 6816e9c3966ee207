/*
 * Implements the equipment buttons contract as a do-nothing version. Every visibility query
 * returns false, every action returns false without acting, and the remaining getters return fixed
 * neutral values. An info view given this controller therefore shows no buttons at all.
 */
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.ShareToChat;
using UnityEngine;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers
{
    /// <summary>
    /// Buttons of an equipment info view that only shows the item: every button is hidden and no action goes ahead.
    /// </summary>
    public class EquipmentButtonsHideController : IEquipmentButtonsController
    {
        /// <summary>
        /// With the root hidden, none of the values below are ever shown.
        /// </summary>
        public bool IsRootVisible() { return false; }

        public bool IsChangeEquipmentsVisible() { return false; }
        public bool IsChangeButtonGreen() { return false; }
        /// <summary>
        /// A neutral color, returned only because the interface requires a value.
        /// </summary>
        public Color GetChangeItemsButtonColor() { return Color.white; }
        public string GetChangeItemsButtonLocalizedText() { return string.Empty; }
        /// <summary>
        /// The Try methods report false, meaning nothing was done.
        /// </summary>
        public bool TryChangeItemsHandler() { return false; }

        public bool IsDisenchantButtonVisible() { return false; }
        public bool TryDisenchantHandler() { return false; }
        public bool IsDisenchantAllowedByThroneRoomLevel() { return false; }

        public bool IsShareButtonVisible() { return false; }
        /// <summary>
        /// The button set is reported as All even though the share button itself is hidden.
        /// </summary>
        public ShareToChatDialogButtons GetShareButtonsType() { return ShareToChatDialogButtons.All; }

        public bool IsPurchaseButtonVisible() { return false; }
        /// <summary>
        /// Default resource with price 0: values that only satisfy the interface for a purchase
        /// button that is never shown.
        /// </summary>
        public ResourceType GetPurchaseButtonResourceType() { return default(ResourceType); }
        public int GetPurchaseButtonPriceValue() { return 0; }

        public bool IsUseButtonVisible() { return false; }
        public bool TryUseEquipment() { return false; }

        public bool IsRemoveButtonVisible() { return false; }
        public bool TryRemoveEquipment() { return false; }
    }
}
