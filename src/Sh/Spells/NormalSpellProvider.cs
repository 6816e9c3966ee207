using Sh.Settings;

namespace Sh.Spells {
    /// <summary>
    /// A normal spell, made in a spell factory.
    /// </summary>
    public class NormalSpellProvider : ISpellProvider {
        private readonly Spell _spell;

        public NormalSpellProvider(Spell spell) {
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
