/*
 * Supplies an equipment info view with the data and section controllers for one stored item, while
 * the caller chooses the buttons. The item's data provider is built once in the constructor and
 * shared with the abilities controller. Each section getter builds a new controller from the
 * item's entry on every call. The slot view is filled immediately when the controller is built.
 */
using Sh.Storage;
using Sh.UI;
using Sh.UnityUI;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers
{
    /// <summary>
    /// Info view controller of a stored (or candidate) equipment item; its buttons come from the caller.
    /// </summary>
    public class EquipmentInfoStoredItemsController : IEquipmentInfoController
    {
        private readonly StoredEquipment _item;
        private readonly IEquipmentButtonsController _buttons;
        /// <summary>
        /// Built once from the item's entry. GetData and every abilities controller work on this
        /// same instance.
        /// </summary>
        private readonly EquipmentDataProvider _data;

        public EquipmentInfoStoredItemsController(StoredEquipment item, InventoryItem slot, IEquipmentButtonsController buttons)
        {
            _item = item;
            _buttons = buttons;
            _data = new EquipmentDataProvider(item.Entry);
            // The slot is already filled during construction, before InitSlot is called.
            slot.SetSlot(item, false);
        }

        protected StoredEquipment Item
        {
            get { return _item; }
        }

        public EquipmentDataProvider GetData()
        {
            return _data;
        }

        public void InitSlot(InventoryItem slot)
        {
            // Uses the same call as the constructor, so filling a slot that is already set repeats
            // the same state.
            slot.SetSlot(_item, false);
        }

        public string GetLocalizedName()
        {
            return _item.GetName();
        }

        public IEquipmentMainStatController GetMainStatController()
        {
            // The main stat is worked out from the stored item itself, not from the entry alone.
            return new EquipmentMainStatController(DataHelper.MainStat.GetMainStat(_item));
        }

        public IEquipmentStatsController GetStatsController()
        {
            // Stats and gemstones use the same class over the same entry. Each caller sees only
            // the interface it asked for, and each interface implements its own
            // GetBattleParameters and GetClassesParameters.
            return new EquipmentParametersController(_item.Entry);
        }

        /// <summary>
        /// Virtual, so a derived controller can supply its own restrictions view. Every other
        /// section getter is fixed.
        /// </summary>
        public virtual IEquipmentRestrictionsController GetRestrictionsController()
        {
            return new EquipmentRestrictionsController(_item.Entry.RestrictionsList);
        }

        public IEquipmentAbilityController GetAbilitiesController()
        {
            return new EquipmentAbilityController(_data);
        }

        public IEquipmentButtonsController GetButtonsController()
        {
            return _buttons;
        }

        public IEquipmentGemstonesStatsController GetGemstonesController()
        {
            return new EquipmentParametersController(_item.Entry);
        }

        /// <summary>
        /// The sections read everything they show from the controllers, so nothing is left to do.
        /// </summary>
        public void AfterInit(EquipmentInfo equipmentInfo)
        {
        }
    }
}
