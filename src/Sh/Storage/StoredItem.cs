using Sh.Settings;

namespace Sh.Storage
{
    /// <summary>
    /// An item the player keeps in storage, known by its server id.
    /// </summary>
    public abstract class StoredItem
    {
        public abstract int GetItemId();

        public abstract Rarity GetRarity();
    }
}
