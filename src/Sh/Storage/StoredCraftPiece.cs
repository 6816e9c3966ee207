/*
 * Wraps a craft piece's settings entry with a stored count and a storage index, and answers the
 * StoredItem queries for id, rarity and localized name from that entry. The icon comes from the
 * resources manager's icon set by the entry's icon key.
 */
using Sh.Settings;
using UnityEngine;

namespace Sh.Storage
{
    /// <summary>
    /// A stack of one kind of craft piece in storage.
    /// </summary>
    public class StoredCraftPiece : StoredItem
    {
        public StoredCraftPiece(CraftPiece description, int count, StoredItemIndex index)
        {
            Description = description;
            Count = count;
            Index = index;
        }

        public CraftPiece Description { get; private set; }

        public StoredItemIndex Index { get; private set; }

        /// <summary>
        /// Id, rarity, name and icon all read through Description, so a null description makes each
        /// of them throw.
        /// </summary>
        public override int GetItemId()
        {
            return Description.Id;
        }

        public override Rarity GetRarity()
        {
            return Description.Rarity;
        }

        public override string GetName()
        {
            return Localization.Get(Description.Name);
        }

        public Sprite GetIcon()
        {
            return Main.Instance.ResourcesManager.Icons.Get(Description.Icon);
        }
    }
}
