namespace BattleEmulation {
    /// <summary>
    /// A REVIVE_BAN effect: the unit cannot be revived for the ability's duration from now.
    /// </summary>
    public class BattleAbilityReviveBan : BattleAbility {
        public override bool Process() {
            var unit = OwnerUnit;
            if (unit == null) {
                return false;
            }
            EffectAbility.Applied = true;
            return true;
        }

        protected override void OnStart() {
            OwnerUnit.SetReviveBan(Owner.BattleTime + EffectAbility.AbilityData.Ability.Duration);
        }
    }
}
