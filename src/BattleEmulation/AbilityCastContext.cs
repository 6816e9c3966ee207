namespace BattleEmulation {
    /// <summary>
    /// Conditions of one cast that change its effects on the targets; Default is a cast with no
    /// modifications.
    /// </summary>
    public class AbilityCastContext {
        public static readonly AbilityCastContext Default = new AbilityCastContext(0);

        /// <summary>
        /// Seconds taken off the duration of a DISABLE effect this cast applies.
        /// </summary>
        public double DisableReduction { get; private set; }

        public AbilityCastContext(double disableReduction) {
            DisableReduction = disableReduction;
        }
    }
}
