using Sh.Settings;

namespace Sh.Storage
{
    /// <summary>
    /// An item the player keeps in storage, known by its server id.
    /// </summary>
    public abstract class StoredItem
    {
        /// <summary>
        /// How many identical items this stack holds.
        /// </summary>
        public int Count { get; set; }

        public abstract int GetItemId();

        public abstract Rarity GetRarity();

        /// <summary>
        /// The item's localized name.
        /// </summary>
        public abstract string GetName();
    }
}
