/*
 * State and actions for the equipment dialog's buttons. IsRootVisible stands apart; change items,
 * disenchant, share, purchase, use and remove each pair an Is...Visible query with that button's
 * color, text, price or share type, and with a Try action returning bool; disenchant also has a
 * throne room level check.
 */
using Sh.Settings;
using Sh.UnityUI.Dialogs.ShareToChat;
using UnityEngine;

namespace Sh.UnityUI
{
    public interface IEquipmentButtonsController
    {
        bool IsRootVisible();

        bool IsChangeEquipmentsVisible();
        bool IsChangeButtonGreen();
        Color GetChangeItemsButtonColor();
        string GetChangeItemsButtonLocalizedText();
        bool TryChangeItemsHandler();

        bool IsDisenchantButtonVisible();
        bool TryDisenchantHandler();
        bool IsDisenchantAllowedByThroneRoomLevel();

        bool IsShareButtonVisible();
        ShareToChatDialogButtons GetShareButtonsType();

        bool IsPurchaseButtonVisible();
        ResourceType GetPurchaseButtonResourceType();
        int GetPurchaseButtonPriceValue();

        bool IsUseButtonVisible();
        bool TryUseEquipment();

        bool IsRemoveButtonVisible();
        bool TryRemoveEquipment();
    }
}
