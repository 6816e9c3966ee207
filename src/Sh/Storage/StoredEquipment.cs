using Sh.Settings;

namespace Sh.Storage
{
    /// <summary>
    /// An equipment item the player holds: its entry and the settings description it was made
    /// from.
    /// </summary>
    public class StoredEquipment : StoredItem
    {
        private readonly EquipmentEntry _entry;

        public StoredEquipment(EquipmentEntry entry, int count = 1)
        {
            _entry = entry;
            Count = count;
        }

        public EquipmentEntry Entry
        {
            get { return _entry; }
        }

        /// <summary>
        /// Looked up on each read, so it follows a settings reload; an unknown id gives the
        /// default instance (DataHelperEquipment logs it).
        /// </summary>
        public Equipment Description
        {
            get { return DataHelper.EquipmentData.GetEquipment(_entry.EquipmentId); }
        }

        public override int GetItemId()
        {
            return _entry.EquipmentId;
        }

        public override Rarity GetRarity()
        {
            return Description.Rarity;
        }

        /// <summary>
        /// The localized name of the item's tier.
        /// </summary>
        public override string GetName()
        {
            return Localization.Get(DataHelper.EquipmentData.GetEquipmentTier(_entry.TierId).Name);
        }
    }
}
