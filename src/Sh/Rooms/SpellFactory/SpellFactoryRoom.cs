using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Rooms.SpellFactory
{
    /// <summary>
    /// A spell factory room of the location. Spells name the article of the factory that makes
    /// them (Spell.FactoryRoomId).
    /// </summary>
    public class SpellFactoryRoom : RoomBase
    {
        private readonly List<int> _slotSpellIds = new List<int>();
        private readonly Dictionary<int, int> _rewardSpells = new Dictionary<int, int>();

        public Room BaseArticle
        {
            get { return Room; }
        }

        /// <summary>
        /// One spell slot for each block the room is wide (its article's stack size).
        /// </summary>
        public bool HasFreeSlots()
        {
            return _slotSpellIds.Count < BaseArticle.StackSize;
        }

        public void AddSpellToFreeSlot(int spellId)
        {
            if (HasFreeSlots())
            {
                _slotSpellIds.Add(spellId);
            }
        }

        /// <summary>
        /// Spells given beyond the slots are kept in the room's stock, counted by spell.
        /// </summary>
        public void AddSpellFromReward(int spellId, int count)
        {
            int held;
            _rewardSpells.TryGetValue(spellId, out held);
            _rewardSpells[spellId] = held + count;
        }
    }
}
