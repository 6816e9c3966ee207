/*
 * Root controller for an equipment info view: it holds the data provider, initializes an inventory
 * slot, gives the localized name, and hands out the main stat, stats, restrictions, abilities,
 * buttons and gemstones sub-controllers; AfterInit receives the EquipmentInfo.
 */
using Sh.UI;

namespace Sh.UnityUI
{
    public interface IEquipmentInfoController
    {
        EquipmentDataProvider GetData();
        void InitSlot(InventoryItem slot);
        
        string GetLocalizedName();
        
        IEquipmentMainStatController GetMainStatController();
        IEquipmentStatsController GetStatsController();
        IEquipmentRestrictionsController GetRestrictionsController();
        IEquipmentAbilityController GetAbilitiesController();
        IEquipmentButtonsController GetButtonsController();
        IEquipmentGemstonesStatsController GetGemstonesController();

        void AfterInit(EquipmentInfo equipmentInfo);
    }
}
