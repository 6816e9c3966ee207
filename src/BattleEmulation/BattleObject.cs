/*
 * Simulates one combatant in a battle that advances in ticks. Each ProcessFight call sets the
 * object's clock, expires cooldowns and updates timed effects, then runs an Idle/AbilityUse cycle:
 * pick an ability, wait for its effect delay, apply it, and go back to Idle once its duration
 * ends. Applying an ability resolves targets and then queues effect instances on them, summons
 * mobs, fires projectiles or deals direct damage, and can chain into sub-abilities and
 * trigger-activated abilities. Cooldowns, the active and pending effect lists and the current
 * ability and target are shared state that all of these paths change. Init must run before any
 * ability logic because it builds AbilitiesData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Battle.BattleEmulation;
using Sh.ServerInteraction;
using Sh.Settings;
using AbilityTypes = Sh.Settings.Ability.Types;
using ObjectTypes = Sh.ServerInteraction.BattleObject.Types;

namespace BattleEmulation {
    /// <summary>
    /// Base for battle participants. It keeps per-ability cooldowns and timed effect abilities, and
    /// chooses, times and applies abilities against targets found through BattleCalculator.
    /// Subclasses override the virtual hooks for targeting, damage, dodge and extra effect types.
    /// </summary>
    public abstract class BattleObject : IResurrector {
        /// <summary>
        /// Keyed by ObjectAbilityId. x is the time the cooldown started and y is its already-scaled
        /// length, so an entry expires once BattleTime reaches x + y (within 0.01). A key's
        /// presence alone means the ability is on cooldown.
        /// </summary>
        private readonly Dictionary<int, Vector2d> _abilityCooldowns = new Dictionary<int, Vector2d>();
        /// <summary>
        /// Reused scratch list, so expired keys can be removed after the dictionary has been
        /// enumerated rather than during the enumeration.
        /// </summary>
        private readonly List<int> _abilityCooldownsToRemove = new List<int>();
        /// <summary>
        /// Effect instances that are running on this object. They are stopped and removed by
        /// StopCompletedAbilities once their EndTime is reached.
        /// </summary>
        protected readonly List<BattleEffectAbility> _effectAbilities = new List<BattleEffectAbility>();
        /// <summary>
        /// Effects created during the current tick. They are already started but are only moved
        /// into _effectAbilities at the start of the next ProcessEffectAbilities, so the active
        /// list is never modified while it is being iterated.
        /// </summary>
        protected readonly List<BattleEffectAbility> _effectAbilitiesToAdd = new List<BattleEffectAbility>();
        /// <summary>
        /// Reused buffer for the two-pass removal in StopCompletedAbilities.
        /// </summary>
        private readonly List<BattleEffectAbility> _tmpEffectAbilitiesToRemove = new List<BattleEffectAbility>();

        /// <summary>
        /// Remaining initial delay before this object may first use an ability. ProcessFight counts
        /// it down while the object is Idle.
        /// </summary>
        protected double _abilityRandomDelay;
        protected Vector2d _curPos;
        protected BattleObjectState _curState;
        /// <summary>
        /// Battle time at which the current ability's effect lands. It is set to PositiveInfinity
        /// after the effect is applied so that it cannot fire again during the same use.
        /// </summary>
        protected double _effectAbilityTime;
        /// <summary>
        /// Time of the previous ProcessFight call, used to compute the tick delta. It starts at 0,
        /// so the first delta equals the first tick's time.
        /// </summary>
        protected double _lastFightProcessTime;
        /// <summary>
        /// Battle time at which the current ability use ends and the object becomes Idle again.
        /// Idle also waits on it before picking the next ability.
        /// </summary>
        protected double _nextAbilityTime;

        protected BattleObject(BattleCalculator battleCalculator) {
            BattleCalculator = battleCalculator;
            // Gives each object a random start offset (a normalized random draw scaled by 0.2).
            // This staggers the first ability uses of objects created at the same moment. It draws
            // from SyncedRandom, so creating an object consumes one value from that generator.
            _abilityRandomDelay = BattleCalculator.SyncedRandom.RangeNormalized() * 0.2;
        }

        public int Id { get; protected set; }
        public int SourceDataId { get; protected set; }
        public int SummonerId { get; protected set; }
        public int Wave { get; protected set; }

        /// <summary>
        /// Holds both the current side and the side the object was created with, so that a
        /// temporary side switch can be undone.
        /// </summary>
        protected BattleObject.BattleObjectSideWrapper _sideWrapper;

        public ObjectTypes.Side Side {
            get { return _sideWrapper.GetSide(); }
        }

        public ObjectTypes.Side DefaultSide {
            get { return _sideWrapper.GetDefaultSide(); }
        }

        public Vector2d CurPos {
            get { return _curPos; }
            // Rounds each coordinate to 4 decimals and snaps values within float.Epsilon of zero
            // to exactly 0. For example, (1.234567, 1e-9) is stored as (1.2346, 0). This keeps
            // stored positions from carrying tiny residues.
            protected set {
                _curPos = new Vector2d(
                    (Math.Abs(value.x) > float.Epsilon) ? Math.Round(value.x, 4) : 0,
                    (Math.Abs(value.y) > float.Epsilon) ? Math.Round(value.y, 4) : 0);
            }
        }

        public double Radius { get; protected set; }

        /// <summary>
        /// Set as a side effect of InitAbilityTarget, and it becomes null when no target is found.
        /// SetCurState and ApplyAbilityEffect read it for the current ability.
        /// </summary>
        public BattleTarget AbilityTarget { get; protected set; }
        protected BattleAbilityData _curAbility;
        public IList<BattleAbilityData> AbilitiesData { get; protected set; }
        public IList<ObjectTypes.AbilityDropSettings> AbilitiesDropSettings { get; protected set; }

        public double BattleTime { get; private set; }
        protected BattleCalculator BattleCalculator { get; private set; }

        /// <summary>
        /// Must run before ProcessFight. It builds AbilitiesData from scratch, creates the side
        /// wrapper, and can seed start-delay cooldowns, which draw from SyncedRandom and read the
        /// effects present at that moment.
        /// </summary>
        public void Init(int id, int sourceId, int summonerId, ObjectTypes.Side side, IEnumerable<ObjectTypes.ObjectAbility> abilities, int wave) {
            Id = id;
            SourceDataId = sourceId;
            SummonerId = summonerId;
            Wave = wave;

            _sideWrapper = new BattleObject.BattleObjectSideWrapper(side);

            AbilitiesData = new List<BattleAbilityData>();
            foreach (var ability in abilities) {
                AddAbilityData(ability);
            }
        }

        /// <summary>
        /// Promotes effects queued in the previous tick, processes each active effect in order,
        /// then stops and removes the ones that have ended. The loop is indexed, which copes with
        /// StopCompletedAbilities being the only place that removes entries.
        /// </summary>
        protected virtual void ProcessEffectAbilities() {
            foreach (var effectAbility in _effectAbilitiesToAdd) {
                _effectAbilities.Add(effectAbility);
            }
            _effectAbilitiesToAdd.Clear();

            for (var i = 0; i < _effectAbilities.Count; i++) {
                ProcessEffectAbility(_effectAbilities[i]);
            }

            StopCompletedAbilities();
        }

        /// <summary>
        /// An effect counts as finished when its EndTime is at most 0.01 after BattleTime. Effects
        /// are stopped in the first pass and removed in the second, so the list is not changed
        /// while it is being scanned. Effects created with EndTime equal to the current time
        /// (non-timed types) end on the next call.
        /// </summary>
        protected void StopCompletedAbilities() {
            _tmpEffectAbilitiesToRemove.Clear();
            for (var i = 0; i < _effectAbilities.Count; i++) {
                var effectAbility = _effectAbilities[i];
                if (effectAbility.EndTime - BattleTime > 0.01) {
                    continue;
                }
                StopEffectAbility(effectAbility);
                _tmpEffectAbilitiesToRemove.Add(effectAbility);
            }
            for (int i = 0; i < _tmpEffectAbilitiesToRemove.Count; i++) {
                _effectAbilities.Remove(_tmpEffectAbilitiesToRemove[i]);
            }
            _tmpEffectAbilitiesToRemove.Clear();
        }

        /// <summary>
        /// Stops every active effect and clears the list. Pending effects in _effectAbilitiesToAdd
        /// are left untouched; AbortPendingAbilities handles those.
        /// </summary>
        public void StopAllAbilities() {
            foreach (var battleEffectAbility in _effectAbilities) {
                battleEffectAbility.BattleAbility.Stop();
            }
            _effectAbilities.Clear();
        }

        /// <summary>
        /// Pending effects are aborted rather than stopped, then dropped before they ever reach the
        /// active list.
        /// </summary>
        public void AbortPendingAbilities() {
            foreach (var effectAbility in _effectAbilitiesToAdd) {
                effectAbility.BattleAbility.Abort();
            }
            _effectAbilitiesToAdd.Clear();
        }

        /// <summary>
        /// Active effects that ask to stop on a zone change are only stopped here, not removed;
        /// StopCompletedAbilities removes them later once their EndTime passes. Every pending entry
        /// is removed, whether or not it was aborted.
        /// </summary>
        public void StopAbilitiesOnZoneChange() {
            foreach (var effectAbility in _effectAbilities) {
                if (effectAbility.BattleAbility.ShouldStopOnZoneChange()) {
                    StopEffectAbility(effectAbility);
                }
            }

            // Walks backwards so that RemoveAt(i) does not shift entries that have not been
            // visited yet.
            for (int i = _effectAbilitiesToAdd.Count - 1; i >= 0; i--) {
                if (_effectAbilitiesToAdd[i].BattleAbility.ShouldStopOnZoneChange()) {
                    _effectAbilitiesToAdd[i].BattleAbility.Abort();
                }
                _effectAbilitiesToAdd.RemoveAt(i);
            }
        }

        /// <summary>
        /// Wraps one configured ability into a BattleAbilityData with its own instance id from the
        /// calculator. A missing use limit becomes int.MaxValue. A random start delay takes
        /// precedence over a fixed one.
        /// </summary>
        private void AddAbilityData(ObjectTypes.ObjectAbility ability) {
            var parentId = (ability.HasParentAbilityId ? (int?) ability.ParentAbilityId : null);
            var abilityData = new BattleAbilityData(ability.Id, parentId, BattleCalculator.GetAbilityInstanceId(),
                ability.Ability, BattleCalculator.DataProvider.AbilityData.GetAbilityByEntry(ability.Ability),
                ability.SourceType,
                ability.HasUseLimit ? ability.UseLimit : int.MaxValue);

            if (abilityData.Ability.HasStartDelayRandom) {
                var startDelay = BattleCalculator.SyncedRandom.Range(
                    (double) abilityData.Ability.StartDelayRandom.ValueRange.Min,
                    (double) abilityData.Ability.StartDelayRandom.ValueRange.Max);
                // A cooldown starting at time 0 acts as an initial lockout. With StartDelay 3, the
                // ability becomes usable once BattleTime reaches about 3 times the cooldown
                // multiplier.
                SetAbilityCooldown(abilityData.ObjectAbilityId, 0, startDelay);
            } else if (abilityData.Ability.HasStartDelay) {
                SetAbilityCooldown(abilityData.ObjectAbilityId, 0, abilityData.Ability.StartDelay);
            }

            AbilitiesData.Add(abilityData);
        }

        public void SetAbilitiesDropSettings(IList<ObjectTypes.AbilityDropSettings> abilitiesDropSettings) {
            AbilitiesDropSettings = abilitiesDropSettings;
        }

        /// <summary>
        /// Applies the multiplier when the cooldown is set, not when it is checked. Buffs added
        /// later therefore do not change a cooldown that is already running.
        /// </summary>
        protected void SetAbilityCooldown(int abilityId, double time, double cooldown) {
            _abilityCooldowns[abilityId] = new Vector2d(time, cooldown * GetAbilityCooldownMultiplier(abilityId));
        }

        /// <summary>
        /// Adds the CooldownMultiplier of every active or pending buff to a base of 1, then scales
        /// the sum by the calculator's per-side multiplier. Example: buffs of -0.3 and +0.1 with a
        /// side multiplier of 1 give 0.8, so a 10-second cooldown lasts 8 seconds.
        /// </summary>
        protected virtual double GetAbilityCooldownMultiplier(int abilityId) {
            var cooldownMultiplier = 1.0;
            InvokeForEachEffectAbilityOfType(AbilityTypes.Type.BUFF, buff => {
                var abilityEntry = buff.AbilityData.AbilityEntry.GetExtension(BuffAbilityEntry.Ext);
                if (abilityEntry.HasCooldownMultiplier) {
                    var multiplier = abilityEntry.CooldownMultiplier;
                    cooldownMultiplier += multiplier;
                }
            });
            return cooldownMultiplier * BattleCalculator.GetAbilityCooldownMultiplier(Side);
        }

        /// <summary>
        /// Returns (start, length) for a running cooldown, or Vector2d.zero when the ability has
        /// none.
        /// </summary>
        public Vector2d GetAbilityCooldown(int abilityId) {
            return _abilityCooldowns.ContainsKey(abilityId) ? _abilityCooldowns[abilityId] : Vector2d.zero;
        }

        /// <summary>
        /// An object can always reach itself, and a teleporting target never counts as reachable.
        /// Otherwise the center distance minus the target's radius is compared with the range plus
        /// 1% tolerance. Example: centers 5 apart, radius 1 and range 3.97 give 4 &lt;= 4.0097, so
        /// the target is reachable.
        /// </summary>
        public bool CanReachObject(BattleObject targetObject, double distance) {
            if (targetObject.Id == Id) {
                return true;
            }
            if (targetObject.IsTeleport()) {
                return false;
            }
            var vectorToTarget = targetObject.CurPos - CurPos;
            var dist = vectorToTarget.magnitude;
            dist -= targetObject.Radius;
            return dist <= distance * 1.01;
        }

        public void SetPos(Vector2d pos) {
            CurPos = pos;
        }

        public void SetCurTime(double time) {
            BattleTime = time;
        }

        public bool AbilityInProgress() {
            return _curState == BattleObjectState.AbilityUse;
        }

        /// <summary>
        /// Revive counts as not alive, so an object being revived is skipped by checks such as the
        /// alive-target filtering in ApplyAbilityEffect.
        /// </summary>
        public bool IsAlive() {
            return _curState != BattleObjectState.Dead && _curState != BattleObjectState.Revive;
        }

        public bool IsTeleport() {
            return _curState == BattleObjectState.Teleport;
        }

        public bool IsDead() {
            return _curState == BattleObjectState.Dead;
        }

        public bool IsDisabled() {
            return _curState == BattleObjectState.Disabled;
        }

        public bool IsMoving() {
            return _curState == BattleObjectState.Move;
        }

        /// <summary>
        /// Only looks at active effects. An effect still pending this tick does not yet hide the
        /// object from targeting.
        /// </summary>
        public bool RemoveFromTargeting() {
            return _effectAbilities.Any(a => a.AbilityData.Ability.RemoveFromTargeting == true);
        }

        /// <summary>
        /// Drops every cooldown whose end time (start + length) is less than 0.01 ahead of
        /// BattleTime, which makes those abilities available again this tick.
        /// </summary>
        protected void ProcessAbilityCooldowns() {
            if (_abilityCooldowns.Count == 0) {
                return;
            }

            foreach (var pair in _abilityCooldowns) {
                if (pair.Value.x + pair.Value.y - BattleTime < 0.01) {
                    _abilityCooldownsToRemove.Add(pair.Key);
                }
            }
            if (_abilityCooldownsToRemove.Count == 0) {
                return;
            }

            foreach (var abilityId in _abilityCooldownsToRemove) {
                _abilityCooldowns.Remove(abilityId);
            }
            _abilityCooldownsToRemove.Clear();
        }

        /// <summary>
        /// Base hook that always lets the fight logic go on. Subclasses can return false to skip
        /// the ability cycle for this tick, for example while approaching a target.
        /// </summary>
        public virtual bool ProcessToAttackTarget(bool forceUpdatePos) {
            return true;
        }

        /// <summary>
        /// The order matters: the clock is set first so that cooldown expiry and effect processing
        /// use the current time, and both run before ability selection so that a cooldown ending
        /// this tick can be used right away.
        /// </summary>
        public void ProcessFight(double time) {
            SetCurTime(time);
            var timeDelta = time - _lastFightProcessTime;
            _lastFightProcessTime = time;
            ProcessAbilityCooldowns();
            ProcessEffectAbilities();
            if (!ProcessToAttackTarget(false)) {
                return;
            }

            // An Idle object first burns off its random start delay, then uses an ability once
            // _nextAbilityTime is within 0.01. That keeps it from starting a new use before the
            // previous duration has fully passed.
            if (_curState == BattleObjectState.Idle) {
                if (_abilityRandomDelay <= float.Epsilon) {
                    if (_nextAbilityTime - BattleTime < 0.01) {
                        UseAbility();
                    }
                } else {
                    _abilityRandomDelay -= timeDelta;
                }
            }
            // Both checks can pass in the same tick. The effect is applied first and the state
            // then returns to Idle, so a zero effect delay fires on the tick after the use starts.
            if (_curState == BattleObjectState.AbilityUse) {
                if (_effectAbilityTime - BattleTime < 0.01) {
                    ApplyAbilityEffect(AbilityTarget, _curAbility, null, null, 0, null, AbilityCastContext.Default);
                }

                if (_nextAbilityTime - BattleTime < 0.01) {
                    SetCurState(BattleObjectState.Idle);
                }
            }
        }

        /// <summary>
        /// includeNotAdded is passed through to the calculator to also cover units waiting to be
        /// added; GetTargetsInArea uses true.
        /// </summary>
        public List<BattleUnit> EnemyUnits(bool includeNotAdded) {
            return BattleCalculator.GetObjectForces(this, BattleCalculator.ForceType.Enemies, includeNotAdded);
        }

        public List<BattleUnit> TeammateUnits(bool includeNotAdded) {
            return BattleCalculator.GetObjectForces(this, BattleCalculator.ForceType.Teammates, includeNotAdded);
        }

        /// <summary>
        /// InitAbility chooses _curAbility and AbilityTarget. If nothing qualifies, the object
        /// stays Idle and tries again next tick.
        /// </summary>
        protected virtual void UseAbility() {
            InitAbility();
            if (_curAbility == null) {
                return;
            }
            // A missing or zero duration falls back to 1, and a missing effect delay to 0.
            // Example: at BattleTime 10 with Duration 0 and EffectDelay 0.3, the effect lands at
            // 10.3 and the use ends at 11.
            var useTime = _curAbility.Ability.Duration > float.Epsilon ? _curAbility.Ability.Duration : 1f;
            var effectDelay = _curAbility.Ability.EffectDelay > float.Epsilon ? _curAbility.Ability.EffectDelay : 0f;
            _effectAbilityTime = BattleTime + effectDelay;
            _nextAbilityTime = BattleTime + useTime;
            // If the effect delay is longer than the duration, the state returns to Idle before
            // the effect time, and ProcessFight applies effects only while the state is
            // AbilityUse.
            if (_effectAbilityTime > _nextAbilityTime) {
                PortableLog.Warning("Ability effect can't be applyed : " + _curAbility.ObjectAbilityId);
            }
            // The cooldown starts when the use begins, not when the effect lands.
            if (_curAbility.Ability.HasCooldown) {
                SetAbilityCooldown(_curAbility.ObjectAbilityId, BattleTime, _curAbility.Ability.Cooldown);
            }
            // Must come after _curAbility and AbilityTarget are set, because SetCurState reports
            // both to the calculator.
            SetCurState(BattleObjectState.AbilityUse);
        }

        /// <summary>
        /// Resolves the full target list for one application of an ability and applies it to each
        /// target. Summons instead run once with the whole list. Finally, the current ability is
        /// marked complete if this was it. It is called for the main cycle, for sub-abilities and
        /// for triggered abilities.
        /// </summary>
        protected void ApplyAbilityEffect(BattleTarget target, BattleAbilityData abilityData,
            BattleAbilityData dependedAbilityData, List<BattleObject> ignoreObjects, int dependedValue,
            List<int> dependedAbilityTargets, AbilityCastContext context) {
            BattleCalculator.BattleEvents.ApplyAbilityResultBegin(Id, target, abilityData);

            if (abilityData.Ability.HasUniqueGroupId) {
                BattleCalculator.RegisterUniqueAbilityUsage(this, abilityData);
            }

            // ignoreObjects may be the caller's list. GetTargetsInArea appends to it, so the
            // caller sees those additions.
            var targets = new List<BattleObject>();
            if (ignoreObjects == null) {
                ignoreObjects = new List<BattleObject>();
            }
            // For PARENT_ABILITY_SUBJECTS, the targets are the units, active or waiting to be
            // added, whose ids appear in dependedAbilityTargets. With an area, each of those units
            // becomes a center for an area search.
            if (target.TargetSettings.Type == Sh.Settings.TargetType.PARENT_ABILITY_SUBJECTS) {
                var parentAbilityTargets = BattleCalculator.GetActiveBattleUnitList()
                        .Concat(BattleCalculator.GetUnitsToAddList())
                        .Where(u => dependedAbilityTargets.Contains(u.Id))
                        .Select(u => (BattleObject) u)
                        .ToList();

                if (abilityData.Ability.HasArea) {
                    foreach (var targetObject in parentAbilityTargets) {
                        targets.AddRange(GetTargetsInArea(targetObject, target.TargetPos, target.TargetSettings,
                            abilityData.Ability.Area, ignoreObjects));
                    }
                } else {
                    targets.AddRange(parentAbilityTargets);
                }
            } else {
                // Without an area the list starts empty. The main target is then moved to the
                // front, or left out if it is ignored, so that it is processed first.
                if (abilityData.Ability.HasArea) {
                    targets = GetTargetsInArea(target.TargetObject, target.TargetPos, target.TargetSettings,
                        abilityData.Ability.Area, ignoreObjects);
                }
                if (target.TargetObject != null) {
                    targets.Remove(target.TargetObject);
                    if (!ignoreObjects.Contains(target.TargetObject)) {
                        targets.Insert(0, target.TargetObject);
                    }
                }
            }

            // Ignored objects are removed last. This also filters out everything GetTargetsInArea
            // added to ignoreObjects, such as the wrong team.
            foreach (var ignoreUnit in ignoreObjects) {
                targets.RemoveAll(t => t == ignoreUnit);
            }
            targets.RemoveAll(t => t.IsTeleport());

            if (abilityData.Ability.Type == AbilityTypes.Type.SUMMON) {
                ApplySummonAbilityEffect(target, targets, abilityData, context);
            } else {
                // Ids of live targets, with the main target kept even if dead. The list is handed
                // to every effect as its target list.
                var aliveUnitIds = targets.Where(u => u.IsAlive() || u == target.TargetObject).Select(bu => bu.Id)
                        .ToList();
                foreach (var targetObject in targets) {
                    // Reference equality decides which target is the main one. Projectile and
                    // sub-ability logic depend on that flag.
                    var isMainTarget = target.TargetObject != null && (target.TargetObject == targetObject);
                    ApplyAbilityEffectOnTarget(targetObject, abilityData, dependedAbilityData, dependedValue,
                        aliveUnitIds, isMainTarget, context);
                }
            }
            TryCompleteCurAbility(abilityData);
        }

        /// <summary>
        /// Collects the units inside the ability's shape and also adds to ignoreObjects every unit
        /// of the side that must not be hit. For ENEMY targeting, teammates are ignored, and for
        /// TEAMMATES, enemies are; any other team setting excludes no one.
        /// </summary>
        private List<BattleObject> GetTargetsInArea(BattleObject targetObject, Vector2d targetPos,
            TargetSettings targetSettings, double area, List<BattleObject> ignoreObjects) {
            var targets = new List<BattleObject>();
            List<BattleUnit> abilityTargets;
            if (targetSettings.Team == Sh.Settings.TargetTypeTeam.ENEMY) {
                abilityTargets = TeammateUnits(true);
            } else if (targetSettings.Team == Sh.Settings.TargetTypeTeam.TEAMMATES) {
                abilityTargets = EnemyUnits(true);
            } else {
                abilityTargets = new List<BattleUnit>();
            }

            List<BattleUnit> areaTargets;
            // AOE_CASTER centers on the target object and AOE_ZONE on the target position.
            // RECT_ZONE uses the position with a fixed 10.0 as its third argument. Any other type
            // centers on the target object if there is one, otherwise on the position.
            if (targetSettings.Type == Sh.Settings.TargetType.AOE_CASTER) {
                areaTargets = BattleCalculator.GetUnitsInCircle(targetObject.CurPos, area, 1.0);
            } else if (targetSettings.Type == Sh.Settings.TargetType.AOE_ZONE) {
                areaTargets = BattleCalculator.GetUnitsInCircle(targetPos, area, 1.0);
            } else if (targetSettings.Type == Sh.Settings.TargetType.RECT_ZONE) {
                areaTargets = BattleCalculator.GetUnitsInRect(targetPos, area, 10.0);
            } else {
                var epicenterPos = targetObject != null ? targetObject.CurPos : targetPos;
                areaTargets = BattleCalculator.GetUnitsInCircle(epicenterPos, area, 1.0);
            }

            ignoreObjects.AddRange(abilityTargets.Cast<BattleObject>());
            targets.AddRange(areaTargets.Cast<BattleObject>());
            return targets;
        }

        /// <summary>
        /// Only clears state if the ability just applied is the current cycle ability.
        /// Sub-abilities or triggered abilities applied in between leave it alone. The infinite
        /// effect time stops ProcessFight from applying the effect again before the use ends.
        /// </summary>
        private void TryCompleteCurAbility(BattleAbilityData abilityData) {
            if (abilityData != _curAbility) {
                return;
            }
            _curAbility = null;
            _effectAbilityTime = double.PositiveInfinity;
        }

        /// <summary>
        /// Entries with weight 0 are always summoned. At most one weighted entry is added on top,
        /// picked by walking down from the total. Example: weights [2, 3] give a total of 5. A roll
        /// of 4 falls in [3, 5] and picks the first entry; a roll of 1 misses [3, 5], then falls in
        /// [0, 3] and picks the second.
        /// </summary>
        private List<SummonInfo> DropSummons(SummonAbilityEntry summonAbilityEntry) {
            var summons = new List<SummonInfo>();

            var randomSummons = new List<SummonInfo>();

            foreach (var summonInfo in summonAbilityEntry.SummonInfoList) {
                if (summonInfo.SelectWeight == 0) {
                    summons.Add(summonInfo);
                } else {
                    randomSummons.Add(summonInfo);
                }
            }

            if (randomSummons.Count > 0) {
                var weightSum = randomSummons.Sum(summonToDrop => summonToDrop.SelectWeight);
                int randomValue = BattleCalculator.SyncedRandom.Range(0, weightSum);

                int current = weightSum;
                var preRandomSummonIdx = 0;
                foreach (SummonInfo info in randomSummons) {
                    current -= info.SelectWeight;
                    if (randomValue >= current && randomValue <= current + info.SelectWeight) {
                        break;
                    }
                    // Keeps the index within the list even if no range matched, so the last
                    // weighted entry serves as the fallback.
                    if (preRandomSummonIdx < randomSummons.Count - 1) {
                        preRandomSummonIdx++;
                    }
                }
                summons.Add(randomSummons[preRandomSummonIdx]);
            }
            return summons;
        }

        /// <summary>
        /// Spawns mobs for each dropped summon entry, then records a summon effect on the caster
        /// listing the spawned ids, and runs sub-abilities against those ids.
        /// </summary>
        private void ApplySummonAbilityEffect(BattleTarget target, List<BattleObject> targets, BattleAbilityData abilityData, AbilityCastContext context) {
            var summonAbilityEntry = abilityData.AbilityEntry.GetExtension(SummonAbilityEntry.Ext);

            var summons = DropSummons(summonAbilityEntry);

            var summonedObjects = new List<int>();
            foreach (var summon in summons) {
                if (summon.MobCount < targets.Count) {
                    targets.RemoveRange(summon.MobCount - 1, targets.Count - summon.MobCount);
                }

                // With a DEFAULT target that has a position, MobCount mobs spawn at that point.
                // Otherwise spawning happens at each target's position: one mob per target when
                // the ability has an area, or MobCount per target when it does not.
                if (target.TargetSettings.Type == Sh.Settings.TargetType.DEFAULT && target.TargetSettings.HasPos) {
                    for (int i = 0; i < summon.MobCount; i++) {
                        var objectId = SummonMob(target.TargetPos, abilityData, summon);
                        if (objectId > 0) {
                            summonedObjects.Add(objectId);
                        }
                    }
                } else {
                    foreach (var targetObject in targets) {
                        //allows summoning near multiple pos or ignore limit
                        if (abilityData.Ability.HasArea) {
                            var objectId = SummonMob(targetObject.CurPos, abilityData, summon);
                            if (objectId > 0) {
                                summonedObjects.Add(objectId);
                            }
                        } else {
                            for (int i = 0; i < summon.MobCount; i++) {
                                var objectId = SummonMob(targetObject.CurPos, abilityData, summon);
                                if (objectId > 0) {
                                    summonedObjects.Add(objectId);
                                }
                            }
                        }
                    }
                }
            }

            // The effect goes on this object, not on a target, and is given the summoned ids as
            // its targets. If it is not added, the sub-abilities are skipped.
            var summonEffects = AddEffectAbility(this, abilityData, null, 0, summonedObjects, context);
            if (summonEffects != null) {
                CheckSubAbilities(abilityData, summonEffects.ResultValue, target.TargetObject, true,
                    summonEffects.Targets, context);
            }
        }

        /// <summary>
        /// Returns -1 when the calculator refuses to summon, and callers only record positive ids.
        /// A configured MobLifetime overrides the mob's lifetime before the result is reported.
        /// </summary>
        private int SummonMob(Vector2d summonPos, BattleAbilityData abilityData, SummonInfo summonInfo) {
            var summonMob = BattleCalculator.SummonMob(SummonerId, this, summonPos, abilityData, summonInfo);
            if (summonMob == null) {
                return -1;
            }
            if (summonInfo.HasMobLifetime) {
                summonMob.LifeTime = summonInfo.MobLifetime;
            }
            BattleCalculator.ApplyAbilityResult(Id, summonMob.Id, abilityData);
            return summonMob.Id;
        }

        /// <summary>
        /// Returns true when something was applied. DEFAULT_ATTACK and CHAIN_PROJECTILE always
        /// return true. Effect-based types return true only if the target accepted the effect, and
        /// only the default branch goes on to sub-abilities.
        /// </summary>
        protected virtual bool ApplyAbilityEffectOnTarget(BattleObject targetObject, BattleAbilityData abilityData,
            BattleAbilityData dependedAbilityData, int dependedValue, List<int> targets, bool isMainTarget,
            AbilityCastContext context) {
            switch (abilityData.Ability.Type) {
                case AbilityTypes.Type.DEFAULT_ATTACK:
                    var targetUnit = targetObject as BattleUnit;
                    var defaultAttackAbility = abilityData.Ability.GetExtension(DefaultAttackAbility.Ext);
                    // With a projectile, only the main target gets one unless MultiProjectile is
                    // set. Damage then depends on the projectile created by
                    // BattleProjectileFactory. Without a projectile, damage is applied
                    // immediately.
                    if (defaultAttackAbility.Projectile != null) {
                        if (isMainTarget || defaultAttackAbility.MultiProjectile) {
                            BattleProjectileFactory.CreateDefaultAttackProjectile(BattleCalculator, this, targetUnit,
                                abilityData);
                        }
                    } else {
                        ApplyAttackAbility(targetUnit, abilityData);
                    }
                    return true;

                case AbilityTypes.Type.CHAIN_PROJECTILE:
                    var target = targetObject as BattleUnit;
                    var chainProjectile = BattleProjectileFactory.CreateChainProjectile(BattleCalculator, this, this, target,
                        abilityData);
                    // The first target is registered with the chain so that later hops skip it.
                    // ON_ABILITY_USE activations are checked here because this branch skips the
                    // effect and sub-ability path.
                    chainProjectile.AddTargetExeption(target);

                    BattleCalculator.CheckActivateAbilities(ActivateType.ON_ABILITY_USE, abilityData, this, target, 0,
                        new List<int> { target.Id }, AbilityCastContext.Default);
                    return true;

                case AbilityTypes.Type.SUBABILITY_WAVES:
                case AbilityTypes.Type.SUBABILITY_CUSTOM_APPLY:
                    // The effect is added on the target object, so effects live on whoever
                    // receives them. Sub-abilities are not checked for these types.
                    var wavesDotEffectAbility = targetObject.AddEffectAbility(this, abilityData, dependedAbilityData,
                        dependedValue, targets, context);
                    if (wavesDotEffectAbility != null) {
                        BattleCalculator.ApplyAbilityResult(Id, targetObject.Id, abilityData);
                        return true;
                    }
                    break;

                default:
                    var effectAbility = targetObject.AddEffectAbility(this, abilityData, dependedAbilityData,
                        dependedValue, targets, context);
                    if (effectAbility != null) {
                        BattleCalculator.ApplyAbilityResult(Id, targetObject.Id, abilityData);
                        // Sub-abilities get the effect's ResultValue as their depended value and
                        // inherit the effect's target list.
                        CheckSubAbilities(abilityData, effectAbility.ResultValue, targetObject, isMainTarget,
                            effectAbility.Targets, context);
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Computes the end time by type: Duration for EMPTY, BuffDuration for BUFF, and the
        /// entry's Duration for SUBABILITY_CUSTOM_APPLY. Any other type ends at the current time
        /// and is removed on the next pass. The effect is processed once right away and dropped
        /// (null) if processing rejects it.
        /// </summary>
        protected virtual BattleEffectAbility AddEffectAbility(BattleObject source, BattleAbilityData abilityData,
            BattleAbilityData dependedAbilityData, int dependedValue, List<int> targets, AbilityCastContext context) {
            var battleEndTime = BattleTime;
            if (abilityData.Ability.Type == AbilityTypes.Type.EMPTY) {
                battleEndTime += abilityData.Ability.Duration;
            } else if (abilityData.Ability.Type == AbilityTypes.Type.BUFF) {
                var buffAbility = abilityData.Ability.GetExtension(BuffAbility.Ext);
                battleEndTime += buffAbility.BuffDuration;
            } else if (abilityData.Ability.Type == AbilityTypes.Type.SUBABILITY_CUSTOM_APPLY) {
                var customApplyAbility = abilityData.AbilityEntry.GetExtension(SubabilityCustomApplyAbilityEntry.Ext);
                battleEndTime += customApplyAbility.Duration;
            }

            var effectAbility = new BattleEffectAbility(source, abilityData, dependedAbilityData, dependedValue, targets,
                battleEndTime, context);
            var added = ProcessEffectAbility(effectAbility);
            if (!added) {
                return null;
            }
            // Queued rather than added directly, because this can run while _effectAbilities is
            // being iterated in ProcessEffectAbilities. It is started immediately even though it
            // only joins the active list next tick.
            _effectAbilitiesToAdd.Add(effectAbility);
            effectAbility.BattleAbility.Start();
            return effectAbility;
        }

        public void StopEffectAbility(BattleEffectAbility battleEffectAbility) {
            battleEffectAbility.BattleAbility.Stop();
        }

        /// <summary>
        /// Includes pending effects so that effects added this tick already count.
        /// </summary>
        public List<BattleEffectAbility> GetEffectAbilitiesByType(AbilityTypes.Type type) {
            var res = new List<BattleEffectAbility>();
            foreach (var ability in _effectAbilities) {
                if (ability.AbilityData.Ability.Type == type) {
                    res.Add(ability);
                }
            }
            foreach (var ability in _effectAbilitiesToAdd) {
                if (ability.AbilityData.Ability.Type == type) {
                    res.Add(ability);
                }
            }
            return res;
        }

        /// <summary>
        /// Visits active effects, then pending ones, so buffs added earlier in the same tick
        /// already affect things like GetAbilityCooldownMultiplier.
        /// </summary>
        public void InvokeForEachEffectAbilityOfType(AbilityTypes.Type type, Action<BattleEffectAbility> action) {
            foreach (var ability in _effectAbilities) {
                if (type == ability.AbilityData.Ability.Type) {
                    action.Invoke(ability);
                }
            }
            foreach (var ability in _effectAbilitiesToAdd) {
                if (type == ability.AbilityData.Ability.Type) {
                    action.Invoke(ability);
                }
            }
        }

        /// <summary>
        /// The base class only supports buff, summon, subability-waves and custom-apply effects.
        /// Any other type throws unless a subclass overrides this.
        /// </summary>
        protected virtual BattleAbility CreateBattleAbility(AbilityTypes.Type battleAbilityType) {
            switch (battleAbilityType) {
                case AbilityTypes.Type.BUFF:
                    return new BattleAbilityBuff();
                case AbilityTypes.Type.SUMMON:
                    return new BattleAbilitySummon();
                case AbilityTypes.Type.SUBABILITY_WAVES:
                    return new BattleAbilitySubabilityWaves();
                case AbilityTypes.Type.SUBABILITY_CUSTOM_APPLY:
                    return new BattleAbilitySubabilityCustomApply();
                default:
                    throw new Exception("Can't add any ability on object except Buffs " + Id);
            }
        }

        /// <summary>
        /// The BattleAbility is created lazily on first processing and bound to this object.
        /// Applied effects are reported as kept without being processed again. Otherwise the result
        /// of Process decides whether the effect stays.
        /// </summary>
        protected bool ProcessEffectAbility(BattleEffectAbility battleEffectAbility) {
            if (!battleEffectAbility.Applied) {
                if (battleEffectAbility.BattleAbility == null) {
                    var ability = CreateBattleAbility(battleEffectAbility.AbilityData.Ability.Type);
                    ability.Init(this, BattleCalculator, battleEffectAbility);
                    battleEffectAbility.BattleAbility = ability;
                }
                return battleEffectAbility.BattleAbility.Process();
            }
            return true;
        }

        /// <summary>
        /// Does nothing to a dead target. Each damage entry is checked for dodge on its own, and a
        /// dodged entry is reported with 0 damage. Sub-abilities and CAUSE_DEFAULT_ATTACK_DAMAGE
        /// activations run only if the summed damage the target reported is positive.
        /// </summary>
        public void ApplyAttackAbility(BattleUnit targetUnit, BattleAbilityData abilityData) {
            if (!targetUnit.IsAlive()) {
                return;
            }
            var totalDamage = 0;
            var abilityEntry = abilityData.AbilityEntry.GetExtension(DefaultAttackAbilityEntry.Ext);
            foreach (var variableDamage in abilityEntry.DamageList) {
                if (CheckAttackDodged(targetUnit)) {
                    BattleCalculator.BattleEvents.ApplyDamageEffect(Id, targetUnit.Id, abilityData,
                        AbilityResultAction.Types.Result.DODGE,
                        new Damage(variableDamage.Type, 0, false));
                    continue;
                }
                bool isCrit;
                int damageValue = CalculateDamage(targetUnit, variableDamage, abilityData, out isCrit);
                totalDamage += targetUnit.Damage(this, abilityData, new DamageEntry(variableDamage.Type, damageValue,
                    isCrit, DamageBypassesArmor(), true));
            }
            if (totalDamage > 0) {
                var dependedAbilityTargets = new List<int> { targetUnit.Id };
                CheckSubAbilities(abilityData, totalDamage, targetUnit, true, dependedAbilityTargets, AbilityCastContext.Default);
                BattleCalculator.CheckActivateAbilities(ActivateType.CAUSE_DEFAULT_ATTACK_DAMAGE, abilityData, this,
                    targetUnit, totalDamage, null, AbilityCastContext.Default);
            }
        }

        /// <summary>
        /// Base objects always bypass armor. Subclasses can override this to route damage through
        /// armor.
        /// </summary>
        public virtual bool DamageBypassesArmor() {
            return true;
        }

        /// <summary>
        /// Base objects never miss. Subclasses can override this with a real dodge roll, which is
        /// made once per damage entry.
        /// </summary>
        protected virtual bool CheckAttackDodged(BattleUnit targetUnit) {
            return false;
        }

        /// <summary>
        /// Rolls uniformly within the entry's range and clamps negatives to 0. Base objects never
        /// crit. Example: range -5..10 with a roll of -3 gives 0.
        /// </summary>
        protected virtual int CalculateDamage(BattleUnit targetUnit, VariableDamage variableDamage, 
            BattleAbilityData abilityData, out bool crit) {
            crit = false;
            var damageValue = BattleCalculator.SyncedRandom.Range(variableDamage.ValueRange.Min, variableDamage.ValueRange.Max);
            if (damageValue < 0) {
                damageValue = 0;
            }
            return damageValue;
        }

        /// <summary>
        /// Each sub-ability entry looks up its own instance among this object's AbilitiesData,
        /// passes its unique-group and chance checks, finds a target, and is applied with the
        /// parent as the depended ability. This can recurse through ApplyAbilityEffect.
        /// </summary>
        public void CheckSubAbilities(BattleAbilityData abilityData, int dependedValue, BattleObject curAbilityTarget, 
            bool isMainTarget, List<int> dependedAbilityTargets, AbilityCastContext context) {
            foreach (var subAbilityEntry in abilityData.AbilityEntry.SubAbilitiesList) {
                var subAbility = BattleCalculator.DataProvider.AbilityData.GetAbilityByEntry(subAbilityEntry);
                var subAbilityData = GetSubAbilityData(abilityData.ObjectAbilityId, subAbility.Id);

                // A missing instance logs an error and returns, which also skips any sub-ability
                // entries that follow.
                if (subAbilityData == null) {
                    PortableLog.Error("Can't find sub ability data for sub ability : " + subAbility.Id + " in " +
                              abilityData.ObjectAbilityId);
                    return;
                }

                if (subAbilityData.Ability.HasUniqueGroupId && !BattleCalculator.CanUseUniqueAbility(this, subAbilityData)) {
                    continue;
                }

                var chance2Rand = BattleCalculator.SyncedRandom.RangeNormalized();
                // A use chance on the entry takes precedence over the ability's default. The roll
                // passes when it is at or below the chance, so a chance of 1 passes whenever the
                // roll is at most 1.
                var chance = subAbilityData.AbilityEntry.HasUseChance
                    ? subAbilityData.AbilityEntry.UseChance
                    : subAbilityData.Ability.UseChance;
                if (chance2Rand <= chance) {
                    var target = BattleTargetingHelper.FindTarget(BattleCalculator, this, curAbilityTarget, subAbility,
                        subAbilityEntry, subAbility.Distance, false, dependedAbilityTargets);
                    if (target != null) {
                        var ignoreObjects = new List<BattleObject>();
                        // The main target is excluded only when this application was on the main
                        // target and the sub-ability asks to ignore it.
                        if (isMainTarget && curAbilityTarget != null && subAbility.IgnoreMainTarget) {
                            ignoreObjects.Add(curAbilityTarget);
                        }
                        ApplyAbilityEffect(target, subAbilityData, abilityData, ignoreObjects, dependedValue, dependedAbilityTargets, context);
                    }
                }
            }
        }

        /// <summary>
        /// Matches on both the ability id and the parent instance id. Top-level abilities (no
        /// parent) are never returned, so the same ability configured under two parents resolves
        /// separately.
        /// </summary>
        protected BattleAbilityData GetSubAbilityData(int parentId, int abilityId) {
            foreach (var ability in AbilitiesData) {
                if (ability.Ability.Id != abilityId) {
                    continue;
                }

                if (ability.ParentAbilityId != null) {
                    if (parentId == ability.ParentAbilityId) {
                        return ability;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Chooses the next cycle ability. It filters out abilities on cooldown, trigger-activated
        /// abilities and blocked unique groups, then tries priority groups from highest to lowest,
        /// in AbilitiesData order within each group. The first ability that finds a target and
        /// passes its chance roll wins.
        /// </summary>
        protected virtual void InitAbility() {
            _curAbility = null;

            // A silenced object picks nothing, which leaves _curAbility null and keeps the object
            // Idle.
            if (IsSilenced()) {
                return;
            }

            var priorityGroups = new Dictionary<int, List<BattleAbilityData>>();
            foreach (var abilityData in AbilitiesData) {
                if (IsAbilityOnCooldown(abilityData.ObjectAbilityId) ||
                    abilityData.Ability.HasActivateType && abilityData.Ability.ActivateType != ActivateType.NO_TYPE ||
                    abilityData.Ability.HasActivateTrigger &&
                    abilityData.Ability.ActivateTrigger.ActivateType != ActivateType.NO_TYPE) {
                    continue;
                }

                if (abilityData.Ability.HasUniqueGroupId && !BattleCalculator.CanUseUniqueAbility(this, abilityData)) {
                    continue;
                }

                if (!priorityGroups.ContainsKey(abilityData.Ability.Priority)) {
                    priorityGroups[abilityData.Ability.Priority] = new List<BattleAbilityData>();
                }
                priorityGroups[abilityData.Ability.Priority].Add(abilityData);
            }

            foreach (var groupKvp in priorityGroups.OrderByDescending(kvp => kvp.Key)) {
                foreach (var abilityData in groupKvp.Value) {
                    // Finding a target overwrites AbilityTarget on every attempt. After the loop
                    // it holds the target of the chosen ability, or of the last one tried.
                    if (!InitAbilityTarget(abilityData, false)) {
                        continue;
                    }

                    // A chance is rolled only for abilities that found a target. Each roll uses up
                    // a SyncedRandom value, so changing the order of these checks changes the
                    // later rolls.
                    var chance2Rand = BattleCalculator.SyncedRandom.RangeNormalized();
                    var chance = abilityData.AbilityEntry.HasUseChance ? abilityData.AbilityEntry.UseChance : abilityData.Ability.UseChance;
                    if (chance2Rand > chance) {
                        continue;
                    }

                    TryApplyResurrector(abilityData, AbilityTarget.TargetObject);
                    _curAbility = abilityData;
                    break;
                }
                if (_curAbility != null) {
                    break;
                }
            }
        }

        public bool IsAbilityOnCooldown(int id) {
            return _abilityCooldowns.ContainsKey(id);
        }

        /// <summary>
        /// An ability without a distance has unlimited range. The result is stored in
        /// AbilityTarget, which is null when nothing is found.
        /// </summary>
        protected bool InitAbilityTarget(BattleAbilityData abilityData, bool mirrorTargetPos) {
            if (abilityData == null) {
                throw new ArgumentNullException("abilityData");
            }
            var distance = abilityData.Ability.HasDistance ? abilityData.Ability.Distance : Double.PositiveInfinity;
            AbilityTarget = BattleTargetingHelper.FindTarget(BattleCalculator, this, null, abilityData.Ability,
                abilityData.AbilityEntry, distance, mirrorTargetPos, null);
            return AbilityTarget != null;
        }

        /// <summary>
        /// For REVIVE, the first reviver claims the target by setting itself as Resurrector. A
        /// later claim by a different object only logs a warning and leaves the existing claim.
        /// </summary>
        protected void TryApplyResurrector(BattleAbilityData abilityData, BattleObject targetObject) {
            if (abilityData.Ability.Type != AbilityTypes.Type.REVIVE || targetObject == null) {
                return;
            }
            var revivingUnit = (BattleUnit) targetObject;
            if (revivingUnit.Resurrector == null) {
                revivingUnit.Resurrector = this;
                return;
            }
            if (revivingUnit.Resurrector != this) {
                PortableLog.Warning("Multiple Resurrector");
            }
        }

        /// <summary>
        /// Entering AbilityUse notifies the calculator with the current target and ability, so both
        /// must already be set.
        /// </summary>
        public virtual void SetCurState(BattleObjectState state) {
            _curState = state;
            if (_curState == BattleObjectState.AbilityUse) {
                BattleCalculator.AbilityUse(this, AbilityTarget, _curAbility);
            }
        }

        /// <summary>
        /// Selects the abilities that fire for a trigger. A plain ActivateType matches only on type
        /// and only when the trigger is Self. An ActivateTrigger must pass every filter that is
        /// set: ability id list, Type, Self, Player, Team, minimum depended value and unit-count
        /// comparison. Unset filters are skipped.
        /// </summary>
        protected List<BattleAbilityData> GetAbilitiesByTrigger(ActivateAbilityTrigger trigger, int dependedAbilityId,
            int dependedValue) {
            var abilities = new List<BattleAbilityData>();
            foreach (var abilityData in AbilitiesData) {
                if (abilityData.Ability.HasActivateType) {
                    if (abilityData.Ability.ActivateType == trigger.ActivateType && trigger.Self) {
                        abilities.Add(abilityData);
                    }
                } else if (abilityData.Ability.HasActivateTrigger) {
                    var ownedTrigger = abilityData.Ability.ActivateTrigger;
                    if (ownedTrigger.ActivateType != trigger.ActivateType) {
                        continue;
                    }
                    if (ownedTrigger.AbilityIdsList.Count > 0 &&
                        !ownedTrigger.AbilityIdsList.Contains(dependedAbilityId)) {
                        continue;
                    }
                    if (ownedTrigger.HasType && trigger.HasType && ownedTrigger.Type != trigger.Type) {
                        continue;
                    }
                    if (ownedTrigger.HasSelf && ownedTrigger.Self != trigger.Self) {
                        continue;
                    }
                    if (ownedTrigger.HasPlayer && ownedTrigger.Player != trigger.Player) {
                        continue;
                    }
                    if (ownedTrigger.HasTeam && ownedTrigger.Team != trigger.Team) {
                        continue;
                    }
                    if (ownedTrigger.HasMinDependedValue && ownedTrigger.MinDependedValue > dependedValue) {
                        continue;
                    }
                    // For UNIT_COUNT_CHANGED the depended value is compared with UnitCount.
                    // Example: UnitCount 3 with LESS passes for a depended value of 2 and fails
                    // for 3.
                    if (ownedTrigger.ActivateType == Sh.Settings.ActivateType.UNIT_COUNT_CHANGED &&
                        !IsComparisonValid(dependedValue, ownedTrigger.UnitCount, ownedTrigger.UnitCountComparer)) {
                        continue;
                    }
                    abilities.Add(abilityData);
                }
            }
            return abilities;
        }

        /// <summary>
        /// Compares actual against compareTo. An unknown compare type throws.
        /// </summary>
        private bool IsComparisonValid(int actual, int compareTo, CompareType compareType) {
            switch (compareType) {
                case CompareType.EQUAL:
                    return actual.CompareTo(compareTo) == 0;
                case CompareType.LESS:
                    return actual.CompareTo(compareTo) < 0;
                case CompareType.LESS_OR_EQUAL:
                    return actual.CompareTo(compareTo) <= 0;
                case CompareType.MORE:
                    return actual.CompareTo(compareTo) > 0;
                case CompareType.MORE_OR_EQUAL:
                    return actual.CompareTo(compareTo) >= 0;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Silenced while any active or pending SILENCE effect ends more than 0.01 after the
        /// calculator's BattleTime, which is the calculator's clock rather than this object's.
        /// </summary>
        private bool IsSilenced() {
            var isSilenced = false;
            InvokeForEachEffectAbilityOfType(AbilityTypes.Type.SILENCE, ba => {
                if (ba.EndTime - BattleCalculator.BattleTime > 0.01) {
                    isSilenced = true;
                }
            });
            return isSilenced;
        }

        /// <summary>
        /// Runs every ability this trigger selects, each one passing its cooldown, unique-group,
        /// chance and target checks. Unlike the main cycle this does not touch _curAbility or the
        /// state, so several abilities can fire from one trigger.
        /// </summary>
        protected void ActivateAbilities(ActivateAbilityTrigger trigger, BattleObject triggerTarget,
            BattleAbilityData dependedAbilityData, int dependedValue, List<int> dependedAbilityTargets, AbilityCastContext context) {
            if (IsSilenced()) {
                return;
            }

            // With no depended ability, id 0 is used, so triggers that list specific ability ids
            // do not match.
            var dependedAbilityId = (dependedAbilityData == null ? 0 : dependedAbilityData.Ability.Id);
            var abilities = GetAbilitiesByTrigger(trigger, dependedAbilityId, dependedValue);
            foreach (var abilityData in abilities) {
                if (IsAbilityOnCooldown(abilityData.ObjectAbilityId)) {
                    continue;
                }

                if (abilityData.Ability.HasUniqueGroupId && !BattleCalculator.CanUseUniqueAbility(this, abilityData)) {
                    continue;
                }

                var chance2Rand = BattleCalculator.SyncedRandom.RangeNormalized();
                var chance = abilityData.AbilityEntry.HasUseChance
                    ? abilityData.AbilityEntry.UseChance
                    : abilityData.Ability.UseChance;
                if (chance2Rand > chance) {
                    continue;
                }

                // REFUND_SPELL needs a second roll against its RefundChance on top of the use
                // chance. Example: a use chance of 1 with a RefundChance of 0.25 fires when the
                // second roll is at most 0.25.
                if (abilityData.Ability.Type == AbilityTypes.Type.REFUND_SPELL) {
                    chance2Rand = BattleCalculator.SyncedRandom.RangeNormalized();
                    chance = abilityData.AbilityEntry.GetExtension(RefundSpellAbilityEntry.Ext).RefundChance;
                    if (chance2Rand > chance) {
                        continue;
                    }
                }

                var target = BattleTargetingHelper.FindTarget(BattleCalculator, this, null, abilityData.Ability,
                    abilityData.AbilityEntry, abilityData.Ability.Distance, false, dependedAbilityTargets);
                if (target == null) {
                    continue;
                }

                // The cooldown starts only after a target is found, so a failed search leaves the
                // ability available.
                if (abilityData.Ability.HasCooldown) {
                    SetAbilityCooldown(abilityData.ObjectAbilityId, BattleTime, abilityData.Ability.Cooldown);
                }

                var ignoreObjects = new List<BattleObject>();
                if (abilityData.Ability.HasIgnoreMainTarget && abilityData.Ability.IgnoreMainTarget && target != null) {
                    ignoreObjects.Add(target.TargetObject);
                }

                ApplyAbilityEffect(target, abilityData, dependedAbilityData, ignoreObjects, dependedValue, dependedAbilityTargets, context);
            }
        }

        /// <summary>
        /// True as soon as any CHANGE_HEALTH ability has a heal setting. Damage-only CHANGE_HEALTH
        /// abilities do not count.
        /// </summary>
        public bool HasHealAbility() {
            foreach (var abilityData in AbilitiesData) {
                if (abilityData.Ability.Type != AbilityTypes.Type.CHANGE_HEALTH) {
                    continue;
                }
                var changeHealthAbilityEntry = abilityData.AbilityEntry.GetExtension(ChangeHealthAbilityEntry.Ext);
                if (changeHealthAbilityEntry.HasHeal) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the live list, so changes made by callers act directly on this object's active
        /// effects.
        /// </summary>
        public List<BattleEffectAbility> GetEffectAbilities() {
            return _effectAbilities;
        }

        /// <summary>
        /// Returns the live pending list.
        /// </summary>
        public List<BattleEffectAbility> GetPendingEffectAbilities() {
            return _effectAbilitiesToAdd;
        }

        /// <summary>
        /// Base objects never ask for their resurrector to be invalidated; subclasses can override
        /// this.
        /// </summary>
        public virtual bool ShouldInvalidateResurrector() {
            return false;
        }

        /// <summary>
        /// Keeps the side the object was created with next to its current side, so a temporary
        /// switch can be reversed.
        /// </summary>
        protected class BattleObjectSideWrapper {
            private ObjectTypes.Side _side;
            private readonly ObjectTypes.Side _defaultUnitSide;

            public BattleObjectSideWrapper(ObjectTypes.Side defaultSide) {
                _side = _defaultUnitSide = defaultSide;
            }

            /// <summary>
            /// Sets the current side to the inverse of the default side, not of the current side,
            /// so calling it twice still leaves the side inverted.
            /// </summary>
            public void InverseSide() {
                _side = _defaultUnitSide.Inverse();
            }

            /// <summary>
            /// Restores the side the object was created with.
            /// </summary>
            public void RecoverSide() {
                _side = _defaultUnitSide;
            }

            public ObjectTypes.Side GetSide() {
                return _side;
            }

            public ObjectTypes.Side GetDefaultSide() {
                return _defaultUnitSide;
            }
        }
    }
}
