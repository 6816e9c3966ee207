/*
 * Chooses where an ability goes in stages. Fixed target types (caster area, parent subjects, fixed
 * position) return at once. Otherwise candidates are gathered by team and filtered for reach, or
 * for revivable death. A taunting caster among them overrides everything; failing that, the target
 * type picks one by its key. Zone types then turn the chosen object into a position, and a null
 * result means no valid target. Ties and random picks depend only on list order and the
 * calculator's SyncedRandom.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// Picks the target of an ability by its first target settings: which team (or the caster
    /// itself), which objects qualify (living, on the field, within distance, or dead for
    /// revives) and which of them the target type prefers. A unit under a taunt
    /// (CHANGE_ATTACK_TARGET) picks the taunting caster when it qualifies.
    /// </summary>
    public static class BattleTargetingHelper {
        public static BattleTarget FindTarget(BattleCalculator battleCalculator, BattleObject caster, BattleObject curTarget,
            Ability ability, AbilityEntry abilityEntry, double distance, bool mirrorTargetPos, List<int> dependedTargets = null) {
            // With no target settings the default instance is used, so its Type alone decides the
            // path below.
            var settings = ability.TargetSettingsList.Count > 0 ? ability.TargetSettingsList[0] : TargetSettings.DefaultInstance;

            switch (settings.Type) {
                case TargetType.AOE_CASTER:
                    // AOE_CASTER needs no candidates: the caster is both the target and the
                    // centre.
                    return new BattleTarget(caster, caster.CurPos, settings);
                case TargetType.PARENT_ABILITY_SUBJECTS:
                    // PARENT_ABILITY_SUBJECTS keeps the current target even when it is null, using
                    // the caster's position as the point in that case.
                    return new BattleTarget(curTarget, curTarget != null ? curTarget.CurPos : caster.CurPos, settings);
                case TargetType.NO_TARGET:
                    // NO_TARGET without a position falls through to the candidate search like any
                    // other type.
                    if (settings.HasPos) {
                        return new BattleTarget(null, new Vector2d(settings.Pos.X, settings.Pos.Y), settings);
                    }
                    break;
            }

            // Triggered and sub-abilities pass their Distance as it is: an unset one (0) puts no limit.
            if (distance <= 0) {
                distance = double.PositiveInfinity;
            }
            // DEAD inverts the filter: it keeps dead or dying units this caster may revive, with
            // no distance check at all.
            var wantDead = settings.Type == TargetType.DEAD;
            var candidates = GetCandidates(caster, settings).Where(o => {
                // Teleporting or excluded objects are never candidates, whatever the target type.
                if (o.IsTeleport() || o.RemoveFromTargeting()) {
                    return false;
                }
                if (wantDead) {
                    var unit = o as BattleUnit;
                    // A unit already claimed by another resurrector is skipped; one claimed by
                    // this caster stays eligible.
                    return unit != null && (unit.IsDead() || unit.IsDying()) && !unit.IsReviveBanned &&
                           (unit.Resurrector == null || unit.Resurrector == caster);
                }
                return o.IsAlive() && caster.CanReachObject(o, distance);
            }).ToList();
            if (candidates.Count == 0) {
                return null;
            }

            // The taunt is checked after filtering, so a taunter out of reach does not force the
            // pick.
            var taunter = GetTaunter(caster, candidates);
            if (taunter != null) {
                return new BattleTarget(taunter, taunter.CurPos, settings);
            }

            BattleObject target;
            switch (settings.Type) {
                case TargetType.RANDOM:
                    // The bounds passed are the first and last index of the candidate list.
                    target = candidates[battleCalculator.SyncedRandom.Range(0, candidates.Count - 1)];
                    break;
                case TargetType.CURRENT_TARGET:
                    target = curTarget;
                    // CURRENT_TARGET falls back to the caster unit's attack target when no current
                    // target was passed, and fails rather than picking another object if that
                    // target did not pass the filter.
                    if (target == null && caster is BattleUnit && ((BattleUnit) caster).AttackTarget != null) {
                        target = ((BattleUnit) caster).AttackTarget.TargetObject;
                    }
                    if (target == null || !candidates.Contains(target)) {
                        return null;
                    }
                    break;
                case TargetType.ATTACKER:
                    // ATTACKER takes the nearest candidate unit whose attack target is the caster;
                    // with none, Nearest returns null and the search fails.
                    target = Nearest(caster, candidates.Where(o => {
                        var unit = o as BattleUnit;
                        return unit != null && unit.AttackTarget != null && unit.AttackTarget.TargetObject == caster;
                    }));
                    break;
                case TargetType.HEALTHY:
                    // Lowest current health wins; non-units score double.MaxValue, so any unit
                    // ranks ahead of them.
                    target = MinBy(candidates, o => Unit(o) != null ? Unit(o).GetCurStat(UnitStat.HEALTH) : double.MaxValue);
                    break;
                case TargetType.HEALTHY_RELATIVE:
                    // Health as a fraction of maximum: 30 of 120 gives 0.25 and beats 50 of 100 at
                    // 0.5. A unit with MaxHealth 0 ranks like a non-unit.
                    target = MinBy(candidates, o => Unit(o) != null && Unit(o).MaxHealth > 0
                        ? Unit(o).GetCurStat(UnitStat.HEALTH) / Unit(o).MaxHealth
                        : double.MaxValue);
                    break;
                case TargetType.ARMOR_PHYSICAL:
                    // Negating the armor makes MinBy pick the highest armor; non-units score 0 and
                    // so lose to any unit with positive armor.
                    target = MinBy(candidates, o => Unit(o) != null ? -Unit(o).GetFullStat(UnitStat.PHYSICAL_ARMOR) : 0);
                    break;
                case TargetType.ARMOR_MAGICAL:
                    target = MinBy(candidates, o => Unit(o) != null ? -Unit(o).GetFullStat(UnitStat.MAGICAL_ARMOR) : 0);
                    break;
                case TargetType.DAMAGE_PHYSICAL:
                    // Only units whose default attack lists damage of this type qualify.
                    target = Nearest(caster, candidates.Where(o => DealsDamage(o, DamageType.PHYSICAL)));
                    break;
                case TargetType.DAMAGE_MAGICAL:
                    target = Nearest(caster, candidates.Where(o => DealsDamage(o, DamageType.MAGICAL)));
                    break;
                case TargetType.HEAL_ABILITY:
                    target = Nearest(caster, candidates.Where(o => o.HasHealAbility()));
                    break;
                default:
                    target = Nearest(caster, candidates);
                    break;
            }
            if (target == null) {
                return null;
            }

            // A zone target carries no object, only a position.
            if (settings.Type == TargetType.AOE_ZONE || settings.Type == TargetType.RECT_ZONE) {
                // A zone is aimed at the chosen object's place; mirrored, at the point across the caster.
                var pos = target.CurPos;
                if (mirrorTargetPos) {
                    // Mirroring reflects the point through the caster: a caster at (5,0) and a
                    // target at (8,0) give (2,0).
                    pos = caster.CurPos + (caster.CurPos - pos);
                }
                return new BattleTarget(null, pos, settings);
            }
            return new BattleTarget(target, target.CurPos, settings);
        }

        /// <summary>
        /// Order matters for ties in MinBy: the Self caster comes first, then enemies, then
        /// teammates for ANY_TEAM.
        /// </summary>
        private static IEnumerable<BattleObject> GetCandidates(BattleObject caster, TargetSettings settings) {
            var result = new List<BattleObject>();
            if (settings.Self) {
                result.Add(caster);
            }
            if (settings.Team == TargetTypeTeam.ENEMY || settings.Team == TargetTypeTeam.ANY_TEAM) {
                result.AddRange(caster.EnemyUnits(false).Cast<BattleObject>());
            }
            if (settings.Team == TargetTypeTeam.TEAMMATES || settings.Team == TargetTypeTeam.ANY_TEAM) {
                result.AddRange(caster.TeammateUnits(false).Cast<BattleObject>());
            }
            // NO_TEAM settings without Self still yield the caster, so the list is never empty for
            // them.
            if (result.Count == 0 && settings.Team == TargetTypeTeam.NO_TEAM) {
                result.Add(caster);
            }
            return result;
        }

        /// <summary>
        /// Returns the caster of the first running CHANGE_ATTACK_TARGET effect on this caster that
        /// is among the candidates, in the order GetEffectAbilitiesByType yields them.
        /// </summary>
        private static BattleObject GetTaunter(BattleObject caster, List<BattleObject> candidates) {
            foreach (var effectAbility in caster.GetEffectAbilitiesByType(Ability.Types.Type.CHANGE_ATTACK_TARGET)) {
                if (effectAbility.BattleAbility != null && !effectAbility.BattleAbility.IsStopped &&
                    candidates.Contains(effectAbility.Caster)) {
                    return effectAbility.Caster;
                }
            }
            return null;
        }

        private static BattleUnit Unit(BattleObject battleObject) {
            return battleObject as BattleUnit;
        }

        private static bool DealsDamage(BattleObject battleObject, DamageType damageType) {
            var unit = battleObject as BattleUnit;
            // A unit without a default attack, or whose attack entry lacks the extension, counts
            // as dealing no damage of any type.
            if (unit == null || unit.GetDefaultAttackAbility() == null) {
                return false;
            }
            var entry = unit.GetDefaultAttackAbility().AbilityEntry.GetExtension(DefaultAttackAbilityEntry.Ext);
            return entry != null && entry.DamageList.Any(d => d.Type == damageType);
        }

        private static BattleObject Nearest(BattleObject caster, IEnumerable<BattleObject> objects) {
            // Distance is measured to the object's edge. An object 5 away with radius 2 ranks at
            // 3, ahead of one 4 away with radius 0.5, which ranks at 3.5.
            return MinBy(objects, o => (o.CurPos - caster.CurPos).magnitude - o.Radius);
        }

        /// <summary>
        /// The first object with the least key, so equal keys keep the field order.
        /// </summary>
        private static BattleObject MinBy(IEnumerable<BattleObject> objects, System.Func<BattleObject, double> key) {
            // An empty sequence returns null; the best == null test lets the first object win even
            // when its key is double.MaxValue.
            BattleObject best = null;
            var bestKey = double.MaxValue;
            foreach (var battleObject in objects) {
                var value = key(battleObject);
                if (best == null || value < bestKey) {
                    best = battleObject;
                    bestKey = value;
                }
            }
            return best;
        }
    }
}
