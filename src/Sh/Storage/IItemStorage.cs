/*
 * Enumerable store of StoredItem values loaded from a location; Add returns a StoredItem, Remove
 * reports success for an index and count, and IsStackable compares two items.
 */
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Storage
{
    public interface IItemStorage : System.Collections.Generic.IEnumerable<StoredItem>
    {
      void Load(Location.LocationData location);
      StoredItem Add(StoredItem item);
      bool Remove(StoredItemIndex index, int count);
      bool IsStackable(StoredItem lhs, StoredItem rhs);
    }
}
