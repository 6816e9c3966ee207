/*
 * Adapts a PortalSpell to ISpellProvider by forwarding its Id, and its Name unchanged from
 * GetNameLid.
 */
using Sh.Settings;

namespace Sh.Spells {
    /// <summary>
    /// A portal spell.
    /// </summary>
    public class PortalSpellProvider : ISpellProvider {
        private readonly PortalSpell _spell;

        public PortalSpellProvider(PortalSpell spell) {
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
