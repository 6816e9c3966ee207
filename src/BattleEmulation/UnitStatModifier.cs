using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// One change to a unit stat, made by an equipment or ability parameter: an absolute amount
    /// added to the stat, or a relative one (0.1 for +10%).
    /// </summary>
    public class UnitStatModifier {
        public UnitStatModifier(UnitStat stat, float value, bool relative) {
            Stat = stat;
            Value = value;
            Relative = relative;
        }

        public UnitStat Stat { get; private set; }
        public float Value { get; private set; }
        public bool Relative { get; private set; }
    }
}
