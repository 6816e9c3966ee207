using Sh.Settings;
using UnityEngine;

namespace Sh.Storage
{
    /// <summary>
    /// A stack of one kind of chest in storage.
    /// </summary>
    public class StoredChest : StoredItem
    {
        private readonly int _itemId;
        private readonly Rarity _rarity;

        public StoredChest(int itemId, Chest chest, int count, Rarity rarity)
        {
            _itemId = itemId;
            _rarity = rarity;
            Chest = chest;
            Count = count;
        }

        public Chest Chest { get; private set; }

        /// <summary>
        /// Set while an open request for this chest is on its way.
        /// </summary>
        public bool Opened { get; set; }

        public override int GetItemId()
        {
            return _itemId;
        }

        public override Rarity GetRarity()
        {
            return _rarity;
        }

        public override string GetName()
        {
            return Localization.Get(Chest.Name);
        }

        public Sprite GetSmallIcon()
        {
            return Chest.GetIcon();
        }
    }
}
