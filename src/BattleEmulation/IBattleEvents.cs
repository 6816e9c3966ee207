/*
 * Declares the callbacks the battle emulation raises as it runs: movement, ability use and
 * results, damage and heal effects, changes to maximum health, summons, deaths and spell refunds.
 * Battle objects appear only by id, with separate source and target ids for effects. Abilities are
 * described by their BattleAbilityData.
 */
using Sh.ServerInteraction;
using Side = Sh.ServerInteraction.BattleObject.Types.Side;

namespace BattleEmulation {
    /// <summary>
    /// What the emulation reports as it runs: the battle view plays these and the battle log
    /// records them. BattleCalculator.BattleEvents.
    /// </summary>
    public interface IBattleEvents {
        void MoveBegin(int objectId, Vector2d pos, Vector2d moveDir, double moveSpeed, bool teleport);
        void MoveEnd(int objectId, Vector2d pos, bool teleport);
        void AbilityUse(int objectId, BattleTarget target, BattleAbilityData abilityData);
        void ApplyAbilityResultBegin(int objectId, BattleTarget target, BattleAbilityData abilityData);
        void ApplyAbilityResult(int sourceId, int targetId, BattleAbilityData abilityData);
        void ApplyDamageEffect(int sourceId, int targetId, BattleAbilityData abilityData, AbilityResultAction.Types.Result result, Damage damage);
        void ApplyHealEffect(int sourceId, int targetId, BattleAbilityData abilityData, int healValue);
        void UnitMaxHealthChanged(int objectId, int maxHealth);
        void UnitSummoned(int objectId, int summonerId, Vector2d pos);
        void UnitDie(int objectId);
        void SpellRefunded(Side side, BattleAbilityData spellAbilityData);
    }
}
