/*
 * Adapts a CrusadeSpell to ISpellProvider by forwarding its Id, and its Name unchanged from
 * GetNameLid.
 */
using Sh.Settings;

namespace Sh.Spells {
    /// <summary>
    /// A crusade spell.
    /// </summary>
    public class CrusadeSpellProvider : ISpellProvider {
        private readonly CrusadeSpell _spell;

        public CrusadeSpellProvider(CrusadeSpell spell) {
            _spell = spell;
        }

        public int GetId() {
            return _spell.Id;
        }

        public string GetNameLid() {
            return _spell.Name;
        }
    }
}
