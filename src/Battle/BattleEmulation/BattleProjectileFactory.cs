using BattleEmulation;

namespace Battle.BattleEmulation {
    /// <summary>
    /// Launches the projectiles of abilities. A default attack's projectile hits on launch (its
    /// flight is only shown); a chain projectile hops from target to target, one hop per battle
    /// step.
    /// </summary>
    public static class BattleProjectileFactory {
        public static void CreateDefaultAttackProjectile(BattleCalculator battleCalculator, BattleObject source,
            BattleUnit target, BattleAbilityData abilityData) {
            if (target == null) {
                return;
            }
            source.ApplyAttackAbility(target, abilityData);
        }

        public static BattleChainProjectile CreateChainProjectile(BattleCalculator battleCalculator, BattleObject owner,
            BattleObject source, BattleUnit target, BattleAbilityData abilityData) {
            var projectile = new BattleChainProjectile(battleCalculator, owner, source, target, abilityData);
            battleCalculator.AddProjectile(projectile);
            return projectile;
        }
    }
}
