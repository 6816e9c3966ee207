using Sh.Settings;

namespace Sh.Units
{
    /// <summary>
    /// An equipment item a unit carries, in its default set or in one of its slots.
    /// </summary>
    public class EquippedItem
    {
        private readonly EquipmentEntry _equipmentEntry;

        public EquippedItem(EquipmentEntry equipmentEntry)
        {
            _equipmentEntry = equipmentEntry;
        }

        public EquipmentEntry EquipmentEntry
        {
            get { return _equipmentEntry; }
        }
    }
}
