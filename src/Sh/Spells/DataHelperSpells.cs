/*
 * Holds the current spell definitions and a list of spell providers wrapping normal, portal and
 * crusade spells, both replaced together by SetData. Spell lookups scan the plain spell list
 * linearly, filtering by factory room, upgrade room or room id and grade. Provider lookup is a
 * binary search that reuses one fake provider as the search key, so it depends on SetData having
 * sorted the providers with the same comparer.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Rooms.SpellFactory;
using Sh.Settings;
using Sh.Utils.Log;
using JetBrains.Annotations;

namespace Sh.Spells {
    public class DataHelperSpells {
        /// <summary>
        /// Normal spells only; portal and crusade spells exist solely as providers, so
        /// ContainsSpell and GetSpell never find them.
        /// </summary>
        private readonly List<Spell> _spellsList = new List<Spell>();
        private readonly List<ISpellProvider> _spellProviders = new List<ISpellProvider>();
        private readonly SpellProviderComparer _spellProvidersComparer = new SpellProviderComparer();
        /// <summary>
        /// Reusable search key for BinarySearch; each lookup overwrites its id.
        /// </summary>
        private readonly FakeSpellProvider _fakeSpellProvider = new FakeSpellProvider();

        /// <summary>
        /// Clears before refilling, so repeated calls never accumulate stale spells or providers.
        /// </summary>
        public void SetData(IList<Spell> spellsList, IList<PortalSpell> portalSpellsList, IList<CrusadeSpell> crusadeSpellsList) {
            _spellsList.Clear();
            _spellsList.AddRange(spellsList);

            _spellProviders.Clear();
            _spellProviders.AddRange(spellsList.Select(e => (ISpellProvider) new NormalSpellProvider(e)));
            _spellProviders.AddRange(portalSpellsList.Select(e => (ISpellProvider) new PortalSpellProvider(e)));
            _spellProviders.AddRange(crusadeSpellsList.Select(e => (ISpellProvider) new CrusadeSpellProvider(e)));
            // Sorting here is what makes the BinarySearch in GetSpellProvider valid; appending
            // providers without re-sorting would break lookups.
            _spellProviders.Sort(_spellProvidersComparer);
        }

        public bool ContainsSpell(int spellId) {
            for (int i = 0; i < _spellsList.Count; i++) {
                if (_spellsList[i].Id == spellId) {
                    return true;
                }
            }

            return false;
        }

        public Spell GetSpell(int spellId) {
            for (int i = 0; i < _spellsList.Count; i++) {
                if (_spellsList[i].Id == spellId) {
                    return _spellsList[i];
                }
            }

            Logger.Error("DataHelperSpells GetSpell no spell " + spellId);
            return null;
        }

        /// <summary>
        /// Compares against the room's BaseArticle id, whereas GetSpellForRoomArticle uses the
        /// room's own id and grade.
        /// </summary>
        public List<Spell> GetSpellsForProductionFactory(SpellFactoryRoom room) {
            var spells = new List<Spell>();
            foreach (var spell in _spellsList) {
                if (spell.FactoryRoomId == room.BaseArticle.Id) {
                    spells.Add(spell);
                }
            }

            return spells;
        }

        public List<Spell> GetSpellsForUpgradeFactory(int articleId) {
            var spells = new List<Spell>();
            foreach (var spell in _spellsList) {
                if (spell.UpgradeRoomId == articleId) {
                    spells.Add(spell);
                }
            }

            return spells;
        }

        /// <summary>
        /// A spell matches only when both the factory room id and the grade equal the room's.
        /// </summary>
        public IList<Spell> GetSpellForRoomArticle(Room room) {
            IList<Spell> spells = new List<Spell>();
            foreach (var spell in _spellsList) {
                if (spell.FactoryRoomId == room.Id && spell.FactoryRoomGrade == room.Grade) {
                    spells.Add(spell);
                }
            }

            return spells;
        }

        [CanBeNull]
        public ISpellProvider GetSpellProvider(int spellId) {
            _fakeSpellProvider.SetId(spellId);
            // A negative result means no provider has this id, which is mapped to null.
            int foundIndex = _spellProviders.BinarySearch(_fakeSpellProvider, _spellProvidersComparer);
            return foundIndex >= 0 ? _spellProviders[foundIndex] : null;
        }
    }
}
