using Sh.Settings;

namespace Sh.Storage
{
    /// <summary>
    /// An equipment view (the look of an item) in storage.
    /// </summary>
    public class StoredEquipmentView : StoredItem
    {
        private readonly EquipmentView _view;

        public StoredEquipmentView(EquipmentView view, int count)
        {
            _view = view;
            Count = count;
        }

        public EquipmentView GetEquipmentView()
        {
            return _view;
        }

        /// <summary>
        /// The tier the view gives its item, which names the weapon sub-role or armor type it fits.
        /// </summary>
        public EquipmentTier GetCustomEquipmentTier()
        {
            return DataHelper.EquipmentData.GetEquipmentTier(_view.TierId);
        }

        public override string GetName()
        {
            return Localization.Get(_view.Name);
        }

        public string GetDescription()
        {
            return Localization.Get(_view.Description);
        }

        public override int GetItemId()
        {
            return _view.Id;
        }

        public override Rarity GetRarity()
        {
            return _view.Rarity;
        }
    }
}
