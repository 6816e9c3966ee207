using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// One hit handed to BattleUnit.Damage: its type and rolled value, whether it was a crit,
    /// whether it ignores armor and whether FATAL_BONDS may reflect it.
    /// </summary>
    public class DamageEntry {
        public DamageType Type { get; private set; }
        public int Value { get; private set; }
        public bool IsCritical { get; private set; }
        public bool BypassArmor { get; private set; }
        public bool CanReflect { get; private set; }

        public DamageEntry(DamageType type, int value, bool isCritical, bool bypassArmor, bool canReflect) {
            Type = type;
            Value = value;
            IsCritical = isCritical;
            BypassArmor = bypassArmor;
            CanReflect = canReflect;
        }
    }
}
