namespace BattleEmulation {
    /// <summary>
    /// A FATAL_BONDS effect: while it lies on a unit, the damage the unit takes is dealt to its
    /// attacker as well (that reflected hit cannot be reflected again).
    /// </summary>
    public class BattleAbilityFatalBonds : BattleAbility {
        public void ApplyDamage(BattleObject source, Sh.Settings.DamageType damageType, int damageValue) {
            var attacker = source as BattleUnit;
            if (IsStopped || attacker == null || attacker == Owner || !attacker.IsAlive() || attacker.IsDying() || damageValue <= 0) {
                return;
            }
            attacker.Damage(Owner, EffectAbility.AbilityData, new DamageEntry(damageType, damageValue, false, true, false));
        }
    }
}
