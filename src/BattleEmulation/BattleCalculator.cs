using System;
using System.Collections.Generic;
using System.Linq;
using Battle.BattleEmulation;
using Sh;
using Sh.Settings;
using Side = Sh.ServerInteraction.BattleObject.Types.Side;

namespace BattleEmulation {
    /// <summary>
    /// The battle field of the emulation: it holds the objects and units of both sides, the
    /// synced random, the battle clock and the projectiles in flight; it answers the objects'
    /// questions (forces, units in an area, free places, side-wide multipliers), relays their
    /// events and fires the triggered abilities of every unit.
    /// </summary>
    public class BattleCalculator {
        public enum ForceType {
            Enemies,
            Teammates,
        }

        private readonly List<BattleUnit> _units = new List<BattleUnit>();
        private readonly List<BattleUnit> _unitsToAdd = new List<BattleUnit>();
        private readonly List<BattleObject> _objects = new List<BattleObject>();
        private readonly List<BattleChainProjectile> _projectiles = new List<BattleChainProjectile>();
        private readonly Dictionary<int, double> _spawnTimes = new Dictionary<int, double>();
        private readonly Dictionary<Side, HashSet<int>> _usedUniqueGroups = new Dictionary<Side, HashSet<int>>();
        private readonly IDictionary<DamageType, double> _globalDamageMultipliers;
        private readonly Func<int, int, BattleObject, SummonInfo, BattleUnit> _mobFactory;
        private int _lastAbilityInstanceId;
        private int _lastObjectId;
        private bool _targetsUpdateRequired;

        public SyncedRandom SyncedRandom { get; private set; }
        public IBattleDataProvider DataProvider { get; private set; }
        public IBattleEvents BattleEvents { get; private set; }
        public double BattleTime { get; private set; }

        /// <param name="mobFactory">Makes a summoned mob: (new object id, summoner id, summoning object,
        /// summon info) -> an initialised unit, or null when it cannot be made.</param>
        /// <param name="globalDamageMultipliers">The battle's multiplier of each damage type; a type not
        /// listed deals its damage unchanged.</param>
        public BattleCalculator(IBattleDataProvider dataProvider, IBattleEvents battleEvents, int randomSeed,
            Func<int, int, BattleObject, SummonInfo, BattleUnit> mobFactory, IDictionary<DamageType, double> globalDamageMultipliers) {
            DataProvider = dataProvider;
            BattleEvents = battleEvents;
            SyncedRandom = new SyncedRandom(randomSeed);
            _mobFactory = mobFactory;
            _globalDamageMultipliers = globalDamageMultipliers ?? new Dictionary<DamageType, double>();
        }

        /// <summary>
        /// Puts an object on the field: a unit joins the fight at the next step, any other object
        /// (a side's own object that casts the spells and carries the side-wide buffs) at once.
        /// </summary>
        public void AddObject(BattleObject battleObject) {
            _lastObjectId = Math.Max(_lastObjectId, battleObject.Id);
            var unit = battleObject as BattleUnit;
            if (unit != null) {
                _unitsToAdd.Add(unit);
                _spawnTimes[unit.Id] = BattleTime;
            } else {
                _objects.Add(battleObject);
            }
        }

        /// <summary>
        /// One step of the battle at this time: new units join, every living unit moves and
        /// fights, the side objects cast, projectiles hop, and summons whose lifetime ran out die.
        /// </summary>
        public void Process(double time) {
            BattleTime = time;
            _units.AddRange(_unitsToAdd);
            _unitsToAdd.Clear();

            foreach (var unit in _units.ToList()) {
                if (unit.IsDead()) {
                    continue;
                }
                double spawnTime;
                _spawnTimes.TryGetValue(unit.Id, out spawnTime);
                if (unit.IsAlive() && !unit.IsDying() && time - spawnTime >= unit.LifeTime) {
                    unit.SetCurTime(time);
                    unit.SuddenDeath(null, null, true);
                    continue;
                }
                unit.ProcessMove(time);
                unit.ProcessFight(time);
            }
            foreach (var battleObject in _objects) {
                battleObject.ProcessFight(time);
            }
            foreach (var projectile in _projectiles.ToList()) {
                projectile.Process();
                if (projectile.IsFinished) {
                    _projectiles.Remove(projectile);
                }
            }
            if (_targetsUpdateRequired) {
                _targetsUpdateRequired = false;
                foreach (var unit in _units) {
                    if (unit.IsAlive() && !unit.IsMoving()) {
                        unit.ProcessToAttackTarget(true);
                    }
                }
            }
        }

        public void AddProjectile(BattleChainProjectile projectile) {
            _projectiles.Add(projectile);
        }

        public int GetAbilityInstanceId() {
            return ++_lastAbilityInstanceId;
        }

        public List<BattleUnit> GetActiveBattleUnitList() {
            return _units;
        }

        public List<BattleUnit> GetUnitsToAddList() {
            return _unitsToAdd;
        }

        /// <summary>
        /// The units against (Enemies) or with (Teammates, without the object itself) the object,
        /// dead ones included; includeNotAdded adds the units that join at the next step.
        /// </summary>
        public List<BattleUnit> GetObjectForces(BattleObject battleObject, ForceType forceType, bool includeNotAdded) {
            IEnumerable<BattleUnit> units = _units;
            if (includeNotAdded) {
                units = units.Concat(_unitsToAdd);
            }
            if (forceType == ForceType.Enemies) {
                return units.Where(u => u.Side != battleObject.Side).ToList();
            }
            return units.Where(u => u.Side == battleObject.Side && u != battleObject).ToList();
        }

        /// <summary>
        /// The units on the field that touch the circle: their centre is within radius plus their
        /// own radius times radiusFactor.
        /// </summary>
        public List<BattleUnit> GetUnitsInCircle(Vector2d center, double radius, double radiusFactor) {
            return _units.Where(u => (u.CurPos - center).magnitude <= radius + u.Radius * radiusFactor).ToList();
        }

        /// <summary>
        /// The units that touch the rectangle centred on the point, width across (x) and length
        /// along (y) the field.
        /// </summary>
        public List<BattleUnit> GetUnitsInRect(Vector2d center, double width, double length) {
            return _units.Where(u => Math.Abs(u.CurPos.x - center.x) <= width / 2 + u.Radius &&
                                     Math.Abs(u.CurPos.y - center.y) <= length / 2 + u.Radius).ToList();
        }

        /// <summary>
        /// Whether a unit of this radius may stand here: no other living unit on the field
        /// overlaps it by more than factor allows (factor 1.25 lets circles overlap by a fifth).
        /// </summary>
        public bool CanStayInZone(int objectId, Vector2d pos, double radius, double factor) {
            foreach (var unit in _units) {
                if (unit.Id == objectId || !unit.IsAlive() || unit.IsTeleport()) {
                    continue;
                }
                if ((unit.CurPos - pos).magnitude * factor < radius + unit.Radius) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Where a unit should stand to hit its target: on the line from the target towards the
        /// unit, just inside the attack range from the target's edge; if another unit stands
        /// there, the place is turned around the target in 15 degree steps, either way, until a
        /// free one is found (else the first place is kept).
        /// </summary>
        public Vector2d GetAttackPos(int objectId, double radius, double attackRange, Vector2d curPos, Vector2d targetPos,
            double targetRadius) {
            var dir = (curPos - targetPos).normalized;
            if (dir == Vector2d.zero) {
                dir = new Vector2d(1, 0);
            }
            var reach = targetRadius + attackRange * 0.9;
            var firstPos = targetPos + dir * reach;
            for (var step = 0; step <= 12; step++) {
                for (var sign = 1; sign >= -1; sign -= 2) {
                    var angle = sign * step * 15 * Math.PI / 180;
                    var cos = Math.Cos(angle);
                    var sin = Math.Sin(angle);
                    var turned = new Vector2d(dir.x * cos - dir.y * sin, dir.x * sin + dir.y * cos);
                    var pos = targetPos + turned * reach;
                    if (CanStayInZone(objectId, pos, radius, 1.0)) {
                        return pos;
                    }
                    if (step == 0) {
                        break;
                    }
                }
            }
            return firstPos;
        }

        public void RegisterUniqueAbilityUsage(BattleObject battleObject, BattleAbilityData abilityData) {
            HashSet<int> groups;
            if (!_usedUniqueGroups.TryGetValue(battleObject.Side, out groups)) {
                groups = new HashSet<int>();
                _usedUniqueGroups[battleObject.Side] = groups;
            }
            groups.Add(abilityData.Ability.UniqueGroupId);
        }

        /// <summary>
        /// An ability of a unique group goes off once a battle for each side.
        /// </summary>
        public bool CanUseUniqueAbility(BattleObject battleObject, BattleAbilityData abilityData) {
            HashSet<int> groups;
            return !_usedUniqueGroups.TryGetValue(battleObject.Side, out groups) ||
                   !groups.Contains(abilityData.Ability.UniqueGroupId);
        }

        /// <summary>
        /// Makes a summoned mob at the point for the summoner's side; it joins at the next step.
        /// </summary>
        public BattleUnit SummonMob(int summonerId, BattleObject summoner, Vector2d pos, BattleAbilityData abilityData,
            SummonInfo summonInfo) {
            if (_mobFactory == null) {
                return null;
            }
            var mob = _mobFactory(++_lastObjectId, summonerId, summoner, summonInfo);
            if (mob == null) {
                return null;
            }
            mob.SetPos(pos);
            mob.SetCurTime(BattleTime);
            AddObject(mob);
            BattleEvents.UnitSummoned(mob.Id, summoner.Id, mob.CurPos);
            return mob;
        }

        public void ApplyAbilityResult(int sourceId, int targetId, BattleAbilityData abilityData) {
            BattleEvents.ApplyAbilityResult(sourceId, targetId, abilityData);
        }

        /// <summary>
        /// Offers the event to every unit on the field, whose triggered abilities may answer it.
        /// </summary>
        public void CheckActivateAbilities(ActivateType activateType, BattleAbilityData dependedAbilityData, BattleObject source,
            BattleObject target, int dependedValue, List<int> dependedAbilityTargets, AbilityCastContext context) {
            foreach (var unit in _units.ToList()) {
                unit.CheckActivateAbilities(activateType, dependedAbilityData, source, target, dependedValue,
                    dependedAbilityTargets, context);
            }
        }

        public void AbilityUse(BattleObject battleObject, BattleTarget target, BattleAbilityData abilityData) {
            BattleEvents.AbilityUse(battleObject.Id, target, abilityData);
            if (abilityData != null) {
                var targetObject = target != null && target.TargetObject != null ? target.TargetObject : battleObject;
                CheckActivateAbilities(ActivateType.ON_ABILITY_START, abilityData, battleObject, targetObject, 0, null,
                    AbilityCastContext.Default);
            }
        }

        /// <summary>
        /// Frees the dead units whose resurrector can no longer revive them for another one.
        /// </summary>
        public void TryDropResurrectors() {
            foreach (var unit in _units) {
                if (unit.Resurrector != null && unit.Resurrector.ShouldInvalidateResurrector()) {
                    unit.Resurrector = null;
                }
            }
        }

        /// <summary>
        /// Asks every standing unit to re-check its target and place at the end of this step.
        /// </summary>
        public void UpdateTargetsRequired() {
            _targetsUpdateRequired = true;
        }

        public void OnUnitMoveDone(int objectId, Vector2d pos, bool teleport) {
            BattleEvents.MoveEnd(objectId, pos, teleport);
        }

        /// <summary>
        /// Reports the death and tells the units the count of the dead unit's side that is still
        /// standing (UNIT_COUNT_CHANGED triggers compare it).
        /// </summary>
        public void UnitDie(BattleUnit unit) {
            BattleEvents.UnitDie(unit.Id);
            var aliveCount = _units.Count(u => u.Side == unit.Side && u.IsAlive() && !u.IsDying());
            CheckActivateAbilities(ActivateType.UNIT_COUNT_CHANGED, null, unit, unit, aliveCount, null, AbilityCastContext.Default);
        }

        public void RefundSpell(Side side, BattleAbilityData spellAbilityData) {
            BattleEvents.SpellRefunded(side, spellAbilityData);
        }

        /// <summary>
        /// The side's cooldown multiplier: 1 plus the cooldown multipliers of the buffs on its
        /// side objects.
        /// </summary>
        public double GetAbilityCooldownMultiplier(Side side) {
            double multiplier = 1;
            ForEachSideBuff(side, (buff, entry) => {
                if (entry.HasCooldownMultiplier) {
                    multiplier += entry.CooldownMultiplier;
                }
            });
            return multiplier;
        }

        /// <summary>
        /// The side's heal multiplier: 1 plus the change-health multipliers of the (non-debuff)
        /// buffs on its side objects.
        /// </summary>
        public double GetHealMultiplier(Side side) {
            double multiplier = 1;
            ForEachSideBuff(side, (buff, entry) => {
                if (!buff.Debuff && entry.HasChangeHealthMultiplier) {
                    multiplier += entry.ChangeHealthMultiplier;
                }
            });
            return multiplier;
        }

        /// <summary>
        /// What the debuffs on the side's objects do to what its units receive: 1 plus their
        /// change-health multipliers for heals, plus their damage multipliers for damage.
        /// </summary>
        public double GetDebuffMultiplier(Side side, bool heal) {
            double multiplier = 1;
            ForEachSideBuff(side, (buff, entry) => {
                if (!buff.Debuff) {
                    return;
                }
                if (heal && entry.HasChangeHealthMultiplier) {
                    multiplier += entry.ChangeHealthMultiplier;
                } else if (!heal && entry.HasDamageMultiplier) {
                    multiplier += entry.DamageMultiplier;
                }
            });
            return Math.Max(0, multiplier);
        }

        public double GetGlobalDamageMultiplier(DamageType damageType) {
            double multiplier;
            return _globalDamageMultipliers.TryGetValue(damageType, out multiplier) ? multiplier : 1;
        }

        private void ForEachSideBuff(Side side, Action<BuffAbility, BuffAbilityEntry> action) {
            foreach (var battleObject in _objects) {
                if (battleObject.Side != side) {
                    continue;
                }
                battleObject.InvokeForEachEffectAbilityOfType(Ability.Types.Type.BUFF, effectAbility => {
                    var buff = effectAbility.AbilityData.Ability.GetExtension(BuffAbility.Ext);
                    var entry = effectAbility.AbilityData.AbilityEntry.GetExtension(BuffAbilityEntry.Ext);
                    if (buff != null && entry != null) {
                        action(buff, entry);
                    }
                });
            }
        }
    }
}
