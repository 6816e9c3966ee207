/*
 * Keeps the items in one list of stacks in which emptied slots turn to null instead of being
 * removed. Load rebuilds the list from the server's chest entries, Add merges into the first
 * matching stack or appends, and Remove takes counts away by position. Each change then fires
 * OnItemsChanged, after the list is updated. Enumeration, and the typed views built on it, skip
 * the null slots.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Sh.Storage
{
    /// <summary>
    /// The location's inventory: stacks of stored items, each at a fixed position.
    /// </summary>
    public class ItemStorage : IItemStorage
    {
        // A removed stack leaves an empty slot, so the positions of the others stay valid.
        private readonly List<StoredItem> _items = new List<StoredItem>();

        public readonly LockableVoidEvent OnItemsChanged = new LockableVoidEvent();

        public IEnumerable<StoredChest> Chests
        {
            // Evaluated lazily at each enumeration, so it reflects the storage as it is at that
            // moment.
            get { return this.OfType<StoredChest>(); }
        }

        public IEnumerable<StoredCraftPiece> CraftPieces
        {
            get { return this.OfType<StoredCraftPiece>(); }
        }

        public IEnumerable<StoredEquipment> Equipments
        {
            get { return this.OfType<StoredEquipment>(); }
        }

        /// <summary>
        /// A new location's storage holds what the server's answer for it lists (the player's chests).
        /// </summary>
        public void Load(Location.LocationData location)
        {
            _items.Clear();
            var authorization = location.Response.GetExtension(Sh.ServerInteraction.AuthorizationResponse.Cmd);
            // Without an authorization response the storage is left empty; duplicate chest entries
            // become separate stacks because Load does not go through Add.
            foreach (var entry in authorization != null ? authorization.ChestsList : (IList<Sh.ServerInteraction.StoredChestEntry>)new Sh.ServerInteraction.StoredChestEntry[0])
            {
                // Every loaded chest is given COMMON rarity.
                _items.Add(new StoredChest(entry.ChestId, DataHelper.GetChest(entry.ChestId), entry.Count, Settings.Rarity.COMMON));
            }
            OnItemsChanged.Call();
        }

        public StoredItem Add(StoredItem item)
        {
            // Searches only non-null slots in list order, so the earliest matching stack wins.
            StoredItem stack = this.FirstOrDefault(stored => IsStackable(stored, item));
            if (stack != null)
            {
                stack.Count += item.Count;
            }
            else
            {
                var piece = item as StoredCraftPiece;
                // A new craft piece gets the index of the slot it is about to fill: with three
                // slots, one of them null, it becomes position 3. Any other item is stored as the
                // same object that was passed in.
                stack = piece != null ? new StoredCraftPiece(piece.Description, piece.Count, new StoredItemIndex(_items.Count)) : item;
                _items.Add(stack);
            }
            OnItemsChanged.Call();
            // Returns the stack that holds the items; after a merge this is the existing stack,
            // not item.
            return stack;
        }

        /// <summary>
        /// The position of the stack in the storage.
        /// </summary>
        public StoredItemIndex IndexOf(StoredItem item)
        {
            // An item not in the list gives position -1, which Remove rejects.
            return new StoredItemIndex(_items.IndexOf(item));
        }

        public bool Remove(StoredItemIndex index, int count)
        {
            // Out-of-range positions and already emptied slots fail without firing the event.
            if (index.Position < 0 || index.Position >= _items.Count || _items[index.Position] == null)
                return false;
            StoredItem stack = _items[index.Position];
            int left = stack.Count - count;
            if (left < 0)
                return false;
            // Removing 5 from a stack of 5 empties the slot, and removing 2 leaves 3; removing 6
            // failed above and changed nothing.
            if (left == 0)
                _items[index.Position] = null;
            else
                stack.Count = left;
            OnItemsChanged.Call();
            return true;
        }

        public bool IsStackable(StoredItem lhs, StoredItem rhs)
        {
            // Items of different runtime types never stack, even with equal ids.
            if (lhs == null || rhs == null || lhs.GetType() != rhs.GetType())
                return false;
            var equipment = lhs as StoredEquipment;
            // Equipment is compared through its entries by StoredItemFactory; everything else is
            // compared by item id.
            if (equipment != null)
                return StoredItemFactory.IsStackable(equipment.Entry, ((StoredEquipment) rhs).Entry);
            return lhs.GetItemId() == rhs.GetItemId();
        }

        public IEnumerator<StoredItem> GetEnumerator()
        {
            // Adding to _items while this enumeration is still running makes the List enumerator
            // throw.
            return _items.Where(item => item != null).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
