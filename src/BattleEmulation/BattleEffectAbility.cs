using System.Collections.Generic;

namespace BattleEmulation {
    /// <summary>
    /// An ability effect lying on an object (a buff, a shield, a disable, ...) until EndTime: who
    /// cast it, with which ability, what triggered it, and the BattleAbility that carries it out.
    /// </summary>
    public class BattleEffectAbility {
        public BattleObject Caster { get; private set; }
        public BattleAbilityData AbilityData { get; private set; }
        public BattleAbilityData DependedAbilityData { get; private set; }
        public int DependedValue { get; private set; }
        public List<int> Targets { get; private set; }
        public double EndTime { get; set; }
        public AbilityCastContext Context { get; private set; }
        public BattleAbility BattleAbility { get; set; }

        /// <summary>
        /// Set once the effect has done its one-time work; BattleObject then stops processing it.
        /// </summary>
        public bool Applied { get; set; }

        /// <summary>
        /// The amount the effect produced (damage dealt, health healed, ...), passed on to its
        /// sub-abilities.
        /// </summary>
        public int ResultValue { get; set; }

        public BattleEffectAbility(BattleObject caster, BattleAbilityData abilityData, BattleAbilityData dependedAbilityData,
            int dependedValue, List<int> targets, double endTime, AbilityCastContext context) {
            Caster = caster;
            AbilityData = abilityData;
            DependedAbilityData = dependedAbilityData;
            DependedValue = dependedValue;
            Targets = targets ?? new List<int>();
            EndTime = endTime;
            Context = context ?? AbilityCastContext.Default;
        }
    }
}
