using System.Collections.Generic;

namespace Sh.Spells {
    /// <summary>
    /// Orders spell providers by spell id, the order DataHelperSpells sorts and binary searches
    /// its provider list in.
    /// </summary>
    public class SpellProviderComparer : IComparer<ISpellProvider> {
        public int Compare(ISpellProvider x, ISpellProvider y) {
            return x.GetId().CompareTo(y.GetId());
        }
    }
}
