/*
 * Simulates one battle unit. It holds its stats in three lists (current, hidden and anti), moves
 * in a straight line over battle time, picks and chases an attack target, takes damage and heals,
 * and runs timed effect abilities. Init must run before anything else: it reads the stats, takes
 * the first ATTACK ability out of the ability list as the default attack, and builds the DPS
 * calculator. Damage goes through armor, then global multipliers, then shields, then a clamp to
 * remaining health, then reflection, then events. A hit that brings health to zero starts
 * BeginDeath, and CompleteDeath later finishes the death inside ProcessEffectAbilities, or at once
 * through SuddenDeath. SetCurState reacts to state changes by reporting finished moves,
 * retargeting on Idle and announcing death.
 */
using System;
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Units.Power;

// ReSharper disable InconsistentNaming


namespace BattleEmulation {
  public class BattleUnit : BattleObject, IBattleUnit {
    /// <summary>
    /// Destination of the current move, already rounded to 4 decimals by MoveTo; it is reset to
    /// zero whenever the unit leaves the Move state.
    /// </summary>
    private Vector2d _targetPos;
    private Vector2d _beginMovePos;
    /// <summary>
    /// Unit heading sent with the MoveBegin event; each component is rounded to 4 decimals, and a
    /// component at or below float.Epsilon becomes exactly 0.
    /// </summary>
    private Vector2d _moveDir;
    /// <summary>
    /// Position last requested by UpdateAttackPos; null while no request is pending, and cleared on
    /// a target change, a target drop and BeginDeath.
    /// </summary>
    private Vector2d? _attackTargetPos;
    /// <summary>
    /// Battle time at which the revive ban ends, or null when there is no ban; SetReviveBan only
    /// ever moves it later, and ProcessEffectAbilities clears it once it expires.
    /// </summary>
    private double? _reviveBanEndTime;
    private double _beginMoveTime;
    private double _endMoveTime;
    /// <summary>
    /// True from BeginDeath until CompleteDeath finishes the death; it blocks most new effects, and
    /// an accepted REVIVE clears it, which cancels the pending death.
    /// </summary>
    private bool _isDying;
    /// <summary>
    /// Deferred drop request set by DropAttackTarget; it is consumed either by
    /// TryUpdateAttackTarget or when the unit enters Idle.
    /// </summary>
    private bool _dropAttackTarget;
    /// <summary>
    /// First ATTACK ability found by Init, kept apart from AbilitiesData; null when the unit has
    /// none.
    /// </summary>
    private BattleAbilityData _attackAbility;

    private IList<UnitStatValue> DefaultStats { get; set; }
    /// <summary>
    /// Read through GetAntiStat during armor, dodge and crit calculations; the list stays empty
    /// unless a FIGHTER stat is present.
    /// </summary>
    private IList<UnitStatValue> AntiStats { get; set; }
    /// <summary>
    /// Added on top of CurStats by GetFullStat; SetHiddenStat never stores HEALTH here.
    /// </summary>
    private IList<UnitStatValue> HiddenStats { get; set; }
    /// <summary>
    /// Holds at most one entry per stat type, because SetCurStat replaces an existing entry before
    /// it would append one.
    /// </summary>
    private IList<UnitStatValue> CurStats { get; set; }
    /// <summary>
    /// Per damage type, each entry adds a random bonus roll in CalculateDamage; the list is also
    /// handed to the DPSCalculator.
    /// </summary>
    private IList<VariableDamage> DamageModifiers { get; set; }

    public Sh.Settings.WeaponRole Role { get; private set; }

    /// <summary>
    /// MaxHealth can later be changed by SetMaxHealth, while DefaultMaxHealth keeps the value given
    /// to Init.
    /// </summary>
    public int MaxHealth { get; private set; }
    public int DefaultMaxHealth { get; private set; }
    /// <summary>
    /// Distance per unit of battle time, used by BeginMove to work out the arrival time; it is 1
    /// unless a SPEED stat overrides it.
    /// </summary>
    public double MoveSpeed { get; private set; }
    public DPSCalculator DPSCalculator { get; private set; }
    /// <summary>
    /// Taken from the default attack's Distance, or 1 when there is no attack; Init raises it to
    /// twice the radius when it is smaller than the radius.
    /// </summary>
    private double AttackRange { get; set; }

    public double LifeTime { get; set; }
    public bool Initial { get; private set; }
    public bool Healable { get; private set; }
    public bool CanMove { get; private set; }
    public BattleTarget AttackTarget { get; private set; }
    public IResurrector Resurrector { get; set; }

    /// <summary>
    /// True only while the ban end is at least 0.01 ahead of now. Example: ban end 10.0 and
    /// BattleTime 9.995 give a gap of 0.005, so the unit counts as not banned.
    /// </summary>
    public bool IsReviveBanned => _reviveBanEndTime != null && _reviveBanEndTime.Value - BattleTime >= 0.01;

    public BattleUnit(BattleCalculator battleCalculator) : base(battleCalculator) { }

    /// <summary>
    /// Must be called once, right after construction. It fills the stat lists, picks the default
    /// attack and derives MoveSpeed, Radius and AttackRange.
    /// </summary>
    public void Init(int id, int sourceId, int summonerId, Sh.ServerInteraction.BattleObject.Types.Side side, IEnumerable<Sh.ServerInteraction.BattleObject.Types.ObjectAbility> abilities, int wave,
      Sh.Settings.WeaponRole role, int maxHealth,IList<UnitStatValue> stats, IList<VariableDamage> damageModifiers, bool canMove, bool initial, bool healable) {
      Init(id, sourceId, summonerId, side, abilities, wave);

      Role = role;
      DefaultStats = stats;
      DamageModifiers = damageModifiers;
      MaxHealth = DefaultMaxHealth = maxHealth;
      LifeTime = double.PositiveInfinity;
      MoveSpeed = 1;
      // Default radius; a RADIUS stat in the loop below overrides it.
      Radius = 0.5;

      CanMove = canMove;
      Initial = initial;
      Healable = healable;

      // The lists are created here so the SetHiddenStat and SetCurStat calls inside the loop have
      // somewhere to write.
      CurStats = new List<UnitStatValue>();
      HiddenStats = new List<UnitStatValue>();
      AntiStats = new List<UnitStatValue>();
      // Every default stat is copied into CurStats through SetCurStat, so it is clamped to 0 or
      // more and rounded (HEALTH to a whole number, other stats to 3 decimals); SPEED and RADIUS
      // also set their fields.
      foreach (var statValue in DefaultStats) {
        if (statValue.Type == UnitStat.SPEED) {
          MoveSpeed = statValue.Value;
        }else if (statValue.Type == UnitStat.RADIUS) {
          Radius = statValue.Value;
        }else if (statValue.Type == UnitStat.FIGHTER) {
          // A FIGHTER stat is expanded through the stat data: the call with true supplies the anti
          // stats, and the call with false supplies hidden stats that are stored one by one. If
          // there are several FIGHTER entries, the last one's anti list wins.
          AntiStats = BattleCalculator.DataProvider.StatData.GetHiddenStatValues(statValue, true);
          var hiddens = BattleCalculator.DataProvider.StatData.GetHiddenStatValues(statValue, false);
          foreach (var hiddenStatValue in hiddens) {
            SetHiddenStat(hiddenStatValue.Type, hiddenStatValue.Value);
          }
        }
        SetCurStat(statValue.Type, statValue.Value);
      }
      AttackRange = 1;
      // Only the first ATTACK ability is taken, and its Distance becomes the attack range; any
      // later ATTACK abilities stay in AbilitiesData.
      foreach (var ability in AbilitiesData) {
        if (_attackAbility == null && ability.Ability.Type == Ability.Types.Type.ATTACK) {
          _attackAbility = ability;
          AttackRange = ability.Ability.Distance;
        }
      }
      // The default attack is removed from the general list and is scheduled through InitAbility
      // instead.
      AbilitiesData.Remove(_attackAbility);
      
      if (_attackAbility != null) {
        // Built only when there is a default attack, otherwise DPSCalculator stays null; the
        // FIGHTER stat is rounded to an int for it.
        DPSCalculator = new DPSCalculator(_attackAbility.AbilityEntry, BattleCalculator.DataProvider, (int)Math.Round(GetCurStat(UnitStat.FIGHTER)), GetCurStat(UnitStat.MAGIC), DamageModifiers);
      }

      // Example: with Radius 0.5 and Distance 0.3 the warning is logged and AttackRange becomes
      // 1.0.
      if (Radius - AttackRange > float.Epsilon) {
        PortableLog.Warning("AttackRange Too Low! : " + AttackRange + " Radius : " + Radius + " id : " + id);
        AttackRange = Radius * 2;
      }
    }

    /// <summary>
    /// Keeps the later of the existing and the new end time. Example: an existing ban ending at 12
    /// with a new end of 10 keeps 12; an end of 15 replaces it.
    /// </summary>
    public void SetReviveBan(double banEndTime) {
      if (_reviveBanEndTime != null) {
        if (_reviveBanEndTime > banEndTime) {
          return;
        }
      }

      _reviveBanEndTime = banEndTime;
    }
    
    /// <summary>
    /// Updates the battle time first, then moves the unit along its straight path; dead units and
    /// units that are not in the Move state keep their position.
    /// </summary>
    public void ProcessMove(double time) {
      SetCurTime(time);
      
      if (!IsAlive()) {
        return;
      }
      if (_curState == BattleObjectState.Move) {
        // Within 0.01 of the end time the unit snaps to the target, and switching to Idle reports
        // the finished move and resets the move fields.
        if (_endMoveTime - BattleTime <= 0.01) {
          CurPos = _targetPos;
          SetCurState(BattleObjectState.Idle);
        }else {
          // Fraction of the planned move time that has passed. Example: a move from time 2 to time
          // 6, checked at time 3, gives 0.25 of the way from the start to the target.
          var progress = (BattleTime - _beginMoveTime) / (_endMoveTime - _beginMoveTime);
          CurPos = Vector2d.Lerp(_beginMovePos, _targetPos, progress);
        }
      }
    }

    /// <summary>
    /// Returns whether the unit has an attack target, but returns false while a move toward the
    /// target has just been issued or is still pending. Units that are busy, dead, disabled or
    /// teleporting skip retargeting and simply report their current target.
    /// </summary>
    public override bool ProcessToAttackTarget(bool forceUpdatePos) {
      var canAttack = !AbilityInProgress() && IsAlive() && !IsDisabled() && !IsTeleport();
      if (canAttack) {
        TryUpdateAttackTarget();
        if (CanMove) {
          if (NeedUpdateAttackPos()) {
            // A pending request is only kept while the target is alive and standing still; a
            // moving or dead target, or forceUpdatePos, causes a new attack position to be
            // computed.
            if (_attackTargetPos != null && forceUpdatePos == false && AttackTarget.TargetObject.IsAlive() && !AttackTarget.TargetObject.IsMoving()) {
              //нельзя чистить позицию запроса, т.к. будет постоянный спам между юнитами, которые не могут достичь друг друга
              return false;
            }
            
            UpdateAttackPos();
            return false;
          }
          // The target is in reach and the unit may stay where it is, so any movement stops by
          // switching to Idle, except during a teleport.
          if (_curState != BattleObjectState.Idle && _curState != BattleObjectState.Teleport) {
            SetCurState(BattleObjectState.Idle);
          }
        }
      }
      return AttackTarget != null;
    }

    /// <summary>
    /// Most effect types need the unit to be alive and not dying. REVIVE needs the reverse (dead or
    /// dying) and no active revive ban, while SUMMON and EMPTY only need the unit to be alive. The
    /// end time is the current battle time plus a duration that depends on the type. An accepted
    /// effect is queued and joins the active list on the next ProcessEffectAbilities.
    /// </summary>
    protected override BattleEffectAbility AddEffectAbility(BattleObject source, BattleAbilityData abilityData, BattleAbilityData dependedAbilityData, int dependedValue, List<int> targets, AbilityCastContext context) {
      var added = IsAlive() && !_isDying;
      switch (abilityData.Ability.Type) {
        case Ability.Types.Type.REVIVE:
          added = !added && !IsReviveBanned;
          break;
        case Ability.Types.Type.SUMMON:
        case Ability.Types.Type.EMPTY:
          added = IsAlive();
          break;
      }

      if (!added) {
        return null;
      }

      // Types without a case below, such as STOP_EFFECTS, end at the current battle time.
      var abilityEndTime = BattleTime;
      switch (abilityData.Ability.Type) {
        case Ability.Types.Type.EMPTY:
          abilityEndTime += abilityData.Ability.Duration;
          break;
        case Ability.Types.Type.REVIVE:
          // Clearing the dying flag here keeps CompleteDeath from finishing a death that this
          // revive interrupts.
          _isDying = false;
          var reviveAbility = abilityData.Ability.GetExtension(ReviveAbility.Ext);
          abilityEndTime += reviveAbility.ReviveDuration;
          break;
        case Ability.Types.Type.DISABLE:
          var disableAbilityEntry = abilityData.AbilityEntry.GetExtension(DisableAbilityEntry.Ext);
          // A disable is shortened by the caster context's reduction. Example: a duration of 3
          // with a reduction of 1 ends 2 time units from now.
          abilityEndTime += disableAbilityEntry.DisableDuration - context.DisableReduction;
          break;
        case Ability.Types.Type.BUFF:
          var buffAbility = abilityData.Ability.GetExtension(BuffAbility.Ext);
          abilityEndTime += buffAbility.BuffDuration;
          break;
        case Ability.Types.Type.CHANGE_HEALTH:
          var changeHealthAbility = abilityData.Ability.GetExtension(ChangeHealthAbility.Ext);
          abilityEndTime += changeHealthAbility.ChangeHealthDuration;
          break;
        case Ability.Types.Type.SHIELD:
          var shieldAbility = abilityData.Ability.GetExtension(ShieldAbility.Ext);
          // A shield without a duration lasts until double.MaxValue, so it only ends when
          // AbsorbDamage or other code stops it.
          abilityEndTime = !shieldAbility.HasShieldDuration ? double.MaxValue : abilityEndTime + shieldAbility.ShieldDuration;
          break;
        case Ability.Types.Type.TELEPORT:
          var teleportAbility = abilityData.Ability.GetExtension(TeleportAbility.Ext);
          abilityEndTime += teleportAbility.TeleportDuration;
          break;
        case Ability.Types.Type.CHANGE_ATTACK_TARGET:
          var changeTargetAbility = abilityData.AbilityEntry.GetExtension(ChangeAttackTargetAbilityEntry.Ext);
          abilityEndTime += changeTargetAbility.ChangeTargetDuration;
          break;
        case Ability.Types.Type.SILENCE:
          var silenceAbility = abilityData.AbilityEntry.GetExtension(SilenceAbilityEntry.Ext);
          abilityEndTime += silenceAbility.SilenceDuration;
          break;
        case Ability.Types.Type.INVERT_UNIT_SIDE:
          var invertUnitSideAbility = abilityData.AbilityEntry.GetExtension(InvertUnitSideAbilityEntry.Ext);
          abilityEndTime += invertUnitSideAbility.ControlDuration;
          break;
        case Ability.Types.Type.SUBABILITY_CUSTOM_APPLY:
          var subAbilityEntry = abilityData.AbilityEntry.GetExtension(SubabilityCustomApplyAbilityEntry.Ext);
          abilityEndTime += subAbilityEntry.Duration;
          break;
      }

      var effectAbility = new BattleEffectAbility(source, abilityData, dependedAbilityData, dependedValue, targets, abilityEndTime, context);
      // Queued and started only if ProcessEffectAbility accepts it; otherwise the caller gets
      // null.
      if (ProcessEffectAbility(effectAbility)) {
        _effectAbilitiesToAdd.Add(effectAbility);
        effectAbility.BattleAbility.Start();

        return effectAbility;
      }

      return null;
    }

    /// <summary>
    /// With no ability in progress it returns false and leaves abilityEndTime alone. Otherwise
    /// abilityEndTime is overwritten with the next ability time even when the result is false, and
    /// the result is true only when the current ability is a REVIVE.
    /// </summary>
    public bool ShouldDelayTeleport(ref double abilityEndTime) {
      if(!AbilityInProgress()) {
        return false;
      }

      abilityEndTime = _nextAbilityTime;
      return _curAbility != null && _curAbility.Ability != null && _curAbility.Ability.Type == Ability.Types.Type.REVIVE;
    }

    /// <summary>
    /// Maps each effect type a unit can receive to its handler; any type not listed, ATTACK
    /// included, throws.
    /// </summary>
    protected override BattleAbility CreateBattleAbility(Ability.Types.Type battleAbilityType) {
      switch (battleAbilityType) {
        case Ability.Types.Type.EMPTY:
          return new BattleAbilityEmpty();
        case Ability.Types.Type.CHANGE_HEALTH:
          return new BattleAbilityChangeHealth();
        case Ability.Types.Type.BUFF:
          return new BattleAbilityUnitBuff();
        case Ability.Types.Type.REVIVE:
          return new BattleAbilityRevive();
        case Ability.Types.Type.DISABLE:
          return new BattleAbilityDisable();
        case Ability.Types.Type.SUMMON:
          return new BattleAbilitySummon();
        case Ability.Types.Type.SHIELD:
          return new BattleAbilityShield();
        case Ability.Types.Type.TELEPORT:
          return new BattleAbilityTeleport();
        case Ability.Types.Type.CHANGE_ATTACK_TARGET:
          return new BattleAbilityChangeTarget();
        case Ability.Types.Type.STOP_EFFECTS:
          return new BattleAbilityStopEffects();
        case Ability.Types.Type.REFUND_SPELL:
          return new BattleAbilityRefundSpell();
        case Ability.Types.Type.SILENCE:
          return new BattleAbilitySilence();
        case Ability.Types.Type.INVERT_UNIT_SIDE:
          return new BattleAbilityInvertUnitSide();
        case Ability.Types.Type.SUBABILITY_WAVES:
          return new BattleAbilitySubabilityWaves();
        case Ability.Types.Type.FATAL_BONDS:
          return new BattleAbilityFatalBonds();
        case Ability.Types.Type.REVIVE_BAN:
          return new BattleAbilityReviveBan();
        case Ability.Types.Type.SUBABILITY_CUSTOM_APPLY:
          return new BattleAbilitySubabilityCustomApply();
        default:
          throw new Exception("Unit doesn't know how to handle ability type " + battleAbilityType);
      }
    }

    /// <summary>
    /// The default attack always uses a cooldown multiplier of 1; every other ability uses the base
    /// rule.
    /// </summary>
    protected override double GetAbilityCooldownMultiplier(int abilityId) {
      if (_attackAbility != null && _attackAbility.ObjectAbilityId == abilityId) {
        return 1;
      }
      
      return base.GetAbilityCooldownMultiplier(abilityId);
    }

    /// <summary>
    /// Runs in a fixed order: expire the revive ban, merge the queued effects, process each active
    /// effect, stop the completed ones, then finish any pending death. Effects added through
    /// AddEffectAbility during the loop go to the queue, so they join on the next call.
    /// </summary>
    protected override void ProcessEffectAbilities() {
      // Uses the same 0.01 tolerance as IsReviveBanned, so the ban is cleared at the moment it
      // stops counting.
      if (_reviveBanEndTime != null && _reviveBanEndTime - BattleTime <= 0.01) {
        _reviveBanEndTime = null;
      }
      
      foreach (var effectAbility in _effectAbilitiesToAdd) {
        _effectAbilities.Add(effectAbility);
      }
      _effectAbilitiesToAdd.Clear();

      for (var abilityIndex = 0; abilityIndex < _effectAbilities.Count; abilityIndex++) {
        ProcessEffectAbility(_effectAbilities[abilityIndex]);
        // Once an effect has started the unit's death, the remaining effects are not processed in
        // this call.
        if (_isDying) {
          break;
        }
      }
      StopCompletedAbilities();
      CompleteDeath();
    }

    /// <summary>
    /// Runs only while the unit is dying and not yet Dead. It stops and aborts all abilities, sets
    /// health to 0 and switches to Dead, which makes SetCurState call UnitDie.
    /// </summary>
    private void CompleteDeath() {
      if (!_isDying || _curState == BattleObjectState.Dead) {
        return;
      }

      _isDying = false;
      StopAllAbilities();
      AbortPendingAbilities();
      SetCurStat(UnitStat.HEALTH, 0);
      SetCurState(BattleObjectState.Dead);
    }

    /// <summary>
    /// Only the cap changes and the change is reported; the current HEALTH value is left as it is.
    /// </summary>
    public void SetMaxHealth(int maxHealth) {
      MaxHealth = maxHealth;
      BattleCalculator.BattleEvents.UnitMaxHealthChanged(Id, MaxHealth);
    }

    /// <summary>
    /// Linear search by type; a stat type that is not present counts as 0. GetCurStat and
    /// GetHiddenStat below work the same way.
    /// </summary>
    public double GetAntiStat(UnitStat type) {
      foreach (var statValue in AntiStats) {
        if (statValue.Type == type) {
          return statValue.Value;
        }
      }

      return 0;
    }

    public double GetCurStat(UnitStat type) {
      foreach (var statValue in CurStats) {
        if (statValue.Type == type) {
          return statValue.Value;
        }
      }

      return 0;
    }

    public double GetHiddenStat(UnitStat type) {
      foreach (var statValue in HiddenStats) {
        if (statValue.Type == type) {
          return statValue.Value;
        }
      }
      
      return 0;
    }

    /// <summary>
    /// Current plus hidden value. Example: a current armor of 10 and a hidden armor of 5 give 15.
    /// </summary>
    public double GetFullStat(UnitStat type) {
      var stat = GetCurStat(type);
      stat += GetHiddenStat(type);
      
      return stat;
    }

    /// <summary>
    /// Negative values are clamped to 0, and HEALTH is refused: it returns 0 and stores nothing.
    /// The entry is replaced if the type already exists, otherwise appended; the value is stored as
    /// a float, but the clamped double is returned.
    /// </summary>
    public double SetHiddenStat(UnitStat type, double value) {
      if (value < 0) {
        value = 0;
      }
      
      if (type == UnitStat.HEALTH) {
        return 0;
      }

      for (var i = 0; i < HiddenStats.Count; i++) {
        if (HiddenStats[i].Type == type) {
          HiddenStats[i] = new UnitStatValue(type, (float)value);
          return value;
        }
      }
      
      HiddenStats.Add(new UnitStatValue(type, (float)value));

      return value;
    }

    /// <summary>
    /// Clamps to 0 or more, then rounds HEALTH to a whole number and other stats to 3 decimals.
    /// Example: -5 becomes 0, and 12.34567 becomes 12.346. The rounded double is returned and
    /// stored as a float.
    /// </summary>
    public double SetCurStat(UnitStat type, double value) {
      if (value < 0) {
        value = 0;
      }

      value = Math.Round(value, type == UnitStat.HEALTH ? 0 : 3);
      for (var i = 0; i < CurStats.Count; i++) {
        if (CurStats[i].Type == type) {
          CurStats[i] = new UnitStatValue(type, (float)value);
          return value;
        }
      }

      CurStats.Add(new UnitStatValue(type, (float)value));
      return value;
    }

    public bool IsDying() {
      return _isDying;
    }

    /// <summary>
    /// Rounds the target to 4 decimals and ignores the same target while already moving. A new
    /// target within 0.1 of _targetPos is also ignored; when no move is running, _targetPos is
    /// zero, so this distance is then measured from the origin.
    /// </summary>
    public void MoveTo(Vector2d targetPos) {
      targetPos = new Vector2d(Math.Round(targetPos.x, 4), Math.Round(targetPos.y, 4));
      if (targetPos == _targetPos && _curState == BattleObjectState.Move) {
        return;
      }

      if ((_targetPos - targetPos).magnitude > 0.1) {
        if (_curState == BattleObjectState.Move) {
          var curMoveDir = (_targetPos - CurPos).normalized;
          var newMoveDir = (targetPos - CurPos).normalized;

          // Angle between the old and the new heading, both measured from the current position;
          // the move is restarted only when it exceeds 1, so smaller turns keep the current path.
          var dot = Vector2d.Angle(curMoveDir, newMoveDir);
          if (dot > 1) {
            BeginMove(targetPos);
          }
        }else {
          BeginMove(targetPos);
        }
      }
    }

    /// <summary>
    /// Records where and when the move starts, and plans the arrival time as distance divided by
    /// MoveSpeed. Example: distance 3 at speed 1.5 arrives 2 time units later. Setting Move emits
    /// MoveBegin with the rounded heading.
    /// </summary>
    private void BeginMove(Vector2d targetPos) {
      _beginMoveTime = BattleTime;
      _targetPos = targetPos;
      _beginMovePos = CurPos;
      _moveDir = (_targetPos - CurPos).normalized;
      _moveDir = new Vector2d(Math.Abs(_moveDir.x) > float.Epsilon ? Math.Round(_moveDir.x, 4) : 0, Math.Abs(_moveDir.y) > float.Epsilon ? Math.Round(_moveDir.y, 4) : 0);
      
      var distance = (_targetPos - CurPos).magnitude;
      var moveTime = distance / MoveSpeed;
      _endMoveTime = _beginMoveTime + moveTime;
      SetCurState(BattleObjectState.Move);
    }


    /// <summary>
    /// For each active shield, walks its absorb entries. An entry of the matching damage type with
    /// a relative value scales the damage by (1 - relative); one with only an absolute value takes
    /// damage out of its pool. Example: a pool of 30 against 50 damage absorbs 30, leaving 20
    /// damage and a pool of 0. Shields apply one after another to what is left, and the updated
    /// pools are written back into the shield's ability entry so the next hit sees them.
    /// </summary>
    private int AbsorbDamage(DamageType damageType, int damageValue) {
      InvokeForEachEffectAbilityOfType(Ability.Types.Type.SHIELD, (effectAbility) => {
        var modifiers = new List<DamageValueModifier>();
        var shieldAbility = effectAbility.AbilityData.AbilityEntry.GetExtension(ShieldAbilityEntry.Ext);
        var absorbListCount = shieldAbility.AbsorbDamageList.Count;
        foreach (var absorbDamageInfo in shieldAbility.AbsorbDamageList) {
          // Copies the protocol modifier into a ValueModifier, with each absent "Has" field
          // carried over as null.
          var formattedInfo = new ValueModifier(
            absorbDamageInfo.DamageModifier.HasAbsolute ? absorbDamageInfo.DamageModifier.Absolute : (int?)null,
            absorbDamageInfo.DamageModifier.HasRelative ? absorbDamageInfo.DamageModifier.Relative : (float?)null,
            absorbDamageInfo.DamageModifier.AbsoluteRandom,
            absorbDamageInfo.DamageModifier.HasDepended ? absorbDamageInfo.DamageModifier.Depended : (bool?)null,
            absorbDamageInfo.DamageModifier.RelativeRandom
          );

          if (damageType == absorbDamageInfo.Type) {
            if (formattedInfo.HasRelative) {
              damageValue = (int) Math.Round(damageValue * (1 - formattedInfo.Relative));
            }else if (formattedInfo.HasAbsolute) {
              var tmpAbsorb = formattedInfo.Absolute;
              var absorbedDamage = damageValue > tmpAbsorb ? tmpAbsorb: damageValue;
              damageValue -= absorbedDamage;

              formattedInfo = new ValueModifier(tmpAbsorb - absorbedDamage,
                formattedInfo.HasRelative ? formattedInfo.Relative : (float?)null,
                formattedInfo.AbsoluteRandom,
                formattedInfo.HasDepended ? formattedInfo.Depended : (bool?)null,
                formattedInfo.RelativeRandom
              );
            }
          }

          // Checked for every entry, whether or not it matched this hit, so a pool that was
          // already empty also counts as used up.
          if (formattedInfo.HasAbsolute && formattedInfo.Absolute <= 0) {
            absorbListCount--;
          }
          modifiers.Add(new DamageValueModifier(absorbDamageInfo.Type, formattedInfo));
        }

        // The shield is stopped only when every entry has an absolute pool at 0 or below; an entry
        // that has only a relative value never counts down.
        if (absorbListCount == 0) {
          effectAbility.BattleAbility.Stop();
        }

        var shieldEntry = new ShieldAbilityEntry(modifiers);
        // The ability entry is rebuilt with the same id, sub-abilities and use chance, so only the
        // shield extension changes.
        var abilityEntry = new AbilityEntry(
          effectAbility.AbilityData.AbilityEntry.AbilityId,
          effectAbility.AbilityData.AbilityEntry.SubAbilitiesList,
          effectAbility.AbilityData.AbilityEntry.HasUseChance ? effectAbility.AbilityData.AbilityEntry.UseChance : (float?)null
        );

        abilityEntry.SetExtension(ShieldAbilityEntry.Ext, shieldEntry);
        effectAbility.AbilityData.AbilityEntry = abilityEntry;
      });

      return damageValue;
    }

    public override bool DamageBypassesArmor() {
      return false;
    }

    /// <summary>
    /// Applies armor, global and debuff multipliers, shields and the health clamp; then lowers
    /// health, emits HIT and ABSORB events, fires RECEIVE_DAMAGE triggers and starts death at zero
    /// health. It returns the damage actually taken from health.
    /// </summary>
    public int Damage(BattleObject source, BattleAbilityData abilityData, DamageEntry damageEntry) {
      var baseDamage = damageEntry.Value;
      if (!damageEntry.BypassArmor) {
        baseDamage = CorrectDamageByArmor(damageEntry.Type, baseDamage, source as BattleUnit);
      }
      
      var debuffAdditionalMultiplier = BattleCalculator.GetDebuffMultiplier(Side, false);
      var globalDamageMultiplier = BattleCalculator.GetGlobalDamageMultiplier(damageEntry.Type);
      // Rounding to 4 decimals and then casting to int truncates: 12.7 becomes 12. A result of 0
      // is raised to 1, so a hit never deals 0 before shields.
      baseDamage = (int) Math.Round(baseDamage * globalDamageMultiplier * debuffAdditionalMultiplier, 4);
      if (baseDamage == 0) {
        baseDamage = 1;
      }

      // An ability without the ChangeHealth extension is treated as having no features.
      var changeAbility = abilityData.Ability.GetExtension(ChangeHealthAbility.Ext);
      var features = changeAbility == null
        ? new List<ChangeHealthAbility.Types.Feature>().AsReadOnly()
        : changeAbility.FeaturesList;
      
      if (features.Contains(ChangeHealthAbility.Types.Feature.MORTAL_DAMAGE)) {
        // Mortal damage equals the current health and, as the check below shows, also skips the
        // shields.
        baseDamage = (int) Math.Round(GetCurStat(UnitStat.HEALTH)); 
      }
      
      var correctedDamageValue = baseDamage;
      if (!features.Contains(ChangeHealthAbility.Types.Feature.IGNORE_SHIELD_DAMAGE) && !features.Contains(ChangeHealthAbility.Types.Feature.MORTAL_DAMAGE)) {
        correctedDamageValue = AbsorbDamage(damageEntry.Type, baseDamage);
      }
      
      // The part the shields took, reported separately as an ABSORB event.
      var toAbsorb =  baseDamage - correctedDamageValue;
      var unitHealth = (int) Math.Round(GetCurStat(UnitStat.HEALTH));

      // Damage is capped at the remaining health. Example: 40 health against 55 damage takes 40.
      if (unitHealth < correctedDamageValue) {
        correctedDamageValue =  unitHealth;
      }

      // Reflection through FATAL_BONDS uses the capped amount and only runs for positive damage
      // that is allowed to reflect.
      if (correctedDamageValue > 0 && damageEntry.CanReflect) {
        InvokeForEachEffectAbilityOfType(Ability.Types.Type.FATAL_BONDS, (effectAbility) => {
          ((BattleAbilityFatalBonds) effectAbility.BattleAbility).ApplyDamage(source, damageEntry.Type, correctedDamageValue);
        });
      }

      
      unitHealth -= correctedDamageValue;
      SetCurStat(UnitStat.HEALTH, unitHealth);
      
      var damage = new Damage(damageEntry.Type, correctedDamageValue, damageEntry.IsCritical);
      BattleCalculator.BattleEvents.ApplyDamageEffect(source.Id, Id, abilityData, AbilityResultAction.Types.Result.HIT, damage);
      if (toAbsorb > 0) {
        var absorb = new Damage(damageEntry.Type, toAbsorb, damageEntry.IsCritical);
        BattleCalculator.BattleEvents.ApplyDamageEffect(source.Id, Id, abilityData, AbilityResultAction.Types.Result.ABSORB, absorb);
      }
      
      if (correctedDamageValue > 0) {
        BattleCalculator.CheckActivateAbilities(ActivateType.RECEIVE_DAMAGE, abilityData, source, this, correctedDamageValue, null, AbilityCastContext.Default);
      }
      
      // Death starts only once; a unit that is already dying or dead is not started again.
      if (unitHealth == 0 && IsAlive() && !IsDying()) {
        BeginDeath(source, abilityData);
      }
      
      return correctedDamageValue;
    }

    /// <summary>
    /// Compares the defender's full armor of the matching type with the attacker's anti stat, which
    /// is 0 when the source is not a BattleUnit. If the attacker's value is not greater, damage is
    /// scaled by their ratio; otherwise it is unchanged. Example: 30 against 60 halves the damage,
    /// and 0 against 60 gives 0, which Damage then raises to 1.
    /// </summary>
    private int CorrectDamageByArmor(DamageType damageType, int damageValue, BattleUnit curUnit) {
      var defendersArmor = damageType == DamageType.PHYSICAL ? GetFullStat(UnitStat.PHYSICAL_ARMOR) : GetFullStat(UnitStat.MAGICAL_ARMOR);

      double attackersArmor = 0;
      if (curUnit != null) {
        attackersArmor = damageType == DamageType.PHYSICAL ? curUnit.GetAntiStat(UnitStat.PHYSICAL_ARMOR) : curUnit.GetAntiStat(UnitStat.MAGICAL_ARMOR);  
      }

      var correctedValue = damageValue;
      if (attackersArmor <= defendersArmor) {
        var mult = attackersArmor / defendersArmor;
        correctedValue = (int) Math.Round(damageValue * mult);
      }

      return correctedValue;
    }
    
    /// <summary>
    /// Applies the side's debuff and heal multipliers, then caps the result so health does not go
    /// above MaxHealth. Example: health 90, max 100, heal 25 restores 10. The heal event is always
    /// sent, but RECEIVE_HEAL triggers only fire for a positive amount.
    /// </summary>
    public int Heal(BattleObject source, BattleAbilityData abilityData, int healValue) {
      healValue = (int) Math.Round(healValue * BattleCalculator.GetDebuffMultiplier(Side, true) * BattleCalculator.GetHealMultiplier(Side));
      var health = (int) Math.Round(GetCurStat(UnitStat.HEALTH));
      if (health + healValue > MaxHealth) {
        healValue = MaxHealth - health;
      }

      health += healValue;
      SetCurStat(UnitStat.HEALTH, health);
      BattleCalculator.BattleEvents.ApplyHealEffect(source.Id, Id, abilityData, healValue);

      if (healValue > 0) {
        BattleCalculator.CheckActivateAbilities(ActivateType.RECEIVE_HEAL, abilityData, source, this, healValue, null, AbilityCastContext.Default);
      }

      return healValue;
    }


    /// <summary>
    /// A new position is needed when the target is out of reach, or when the calculator says the
    /// unit may not stay in its current spot (checked with a factor of 1.25).
    /// </summary>
    private bool NeedUpdateAttackPos() {
      return AttackTarget != null && (!CanReachObject(AttackTarget.TargetObject, AttackRange) || !BattleCalculator.CanStayInZone(Id, CurPos, Radius, 1.25));
    }

    /// <summary>
    /// Asks the calculator for a position from which the target can be attacked, remembers it as
    /// the pending request and starts moving there.
    /// </summary>
    private void UpdateAttackPos() {
      if (!CanMove) {
        return;
      }

      if (AttackTarget == null || AttackTarget.TargetObject == null) {
        return;
      }

      _attackTargetPos = BattleCalculator.GetAttackPos(Id, Radius, AttackRange, CurPos, AttackTarget.TargetObject.CurPos, AttackTarget.TargetObject.Radius);
      MoveTo(_attackTargetPos.Value);
    }

    /// <summary>
    /// A pending drop is handled first. While moving with a living, non-teleporting target and
    /// non-random targeting, it searches again and switches only to a strictly closer target. A
    /// missing, dead or teleporting target is then replaced by a fresh search. Assumes the unit has
    /// a default attack.
    /// </summary>
    private void TryUpdateAttackTarget() {
      if (_dropAttackTarget) {
        _dropAttackTarget = false;
        AttackTarget = null;
        _attackTargetPos = null;
      }
      
      if (AttackTarget != null && AttackTarget.TargetObject.IsAlive() && !AttackTarget.TargetObject.IsTeleport()) {
        // Only the first target settings entry of the default attack is consulted.
        var targetSettings = _attackAbility.Ability.TargetSettingsList[0];
        if (IsMoving() && targetSettings.Type != TargetType.RANDOM) {
          var newTarget = BattleTargetingHelper.FindTarget(BattleCalculator, this, null, _attackAbility.Ability, _attackAbility.AbilityEntry, double.PositiveInfinity, false);
          if (newTarget != null && newTarget != AttackTarget) {
            var curDistance = (AttackTarget.TargetObject.CurPos - CurPos).magnitude;
            var newDistance = (newTarget.TargetObject.CurPos - CurPos).magnitude;
            if (newDistance < curDistance) {
              SetNewAttackTarget(newTarget);
              // After a successful switch the fallback search below is skipped.
              if (AttackTarget != null) { 
                return;
              }
            }
          }
        }
      }
      
      if (AttackTarget == null || !AttackTarget.TargetObject.IsAlive() || AttackTarget.TargetObject.IsTeleport()) {
        var newTarget = BattleTargetingHelper.FindTarget(BattleCalculator, this, null, _attackAbility.Ability, _attackAbility.AbilityEntry, double.PositiveInfinity, false);
        SetNewAttackTarget(newTarget);
      }
    }

    /// <summary>
    /// Runs after the base has chosen; if it chose nothing and the default attack is off cooldown,
    /// the unit attacks its current attack target.
    /// </summary>
    protected override void InitAbility() {
      base.InitAbility();
      
      if (_curAbility == null && !IsAbilityOnCooldown(_attackAbility.ObjectAbilityId)) {
        _curAbility = _attackAbility;
        AbilityTarget = AttackTarget;
      }
    }

    protected override bool ApplyAbilityEffectOnTarget(BattleObject targetObject, BattleAbilityData abilityData, BattleAbilityData dependedAbilityData, int dependedValue, List<int> targets, bool isMainTarget, AbilityCastContext context) {
      var ret = base.ApplyAbilityEffectOnTarget(targetObject, abilityData, dependedAbilityData, dependedValue, targets, isMainTarget, context);
      if (ret) {
        // Resurrectors are only considered for effects the base actually applied.
        TryApplyResurrector(abilityData, targetObject);
      }

      return ret;
    }

    /// <summary>
    /// Works out the dodge chance from both units' stats and compares it to one roll. Example:
    /// target anti DODGE 20, anti CRITICAL_CHANCE 10 and current DODGE 30 give 20 × (1 - 10/40) =
    /// 15; attacker anti DODGE 10 and target hidden DODGE 5 give a chance of 1 - 10/20 = 0.5. A
    /// roll at or below 0.5 dodges, and a chance of 0 or less never dodges.
    /// </summary>
    protected override bool CheckAttackDodged(BattleUnit targetUnit) {
      var curTargetChance = BattleCalculator.SyncedRandom.RangeNormalized();
      var targetDodge = targetUnit.GetAntiStat(UnitStat.DODGE) * (1 - targetUnit.GetAntiStat(UnitStat.CRITICAL_CHANCE) / (targetUnit.GetAntiStat(UnitStat.CRITICAL_CHANCE) + targetUnit.GetCurStat(UnitStat.DODGE)));
      var attackerMiss = GetAntiStat(UnitStat.DODGE);
      var dodgeChance = 1 - attackerMiss / (targetUnit.GetHiddenStat(UnitStat.DODGE) + targetDodge);
      return dodgeChance > 0 && curTargetChance <= dodgeChance;
    }

    /// <summary>
    /// Draws from SyncedRandom in a fixed order: the crit roll, the base damage range, then one
    /// roll per matching damage modifier. Crit chance is 1 - target anti CRITICAL_CHANCE / own full
    /// CRITICAL_CHANCE; example: 10 against 40 gives 0.75. Crit scaling uses the default attack's
    /// multiplier, then buffs and the magic bonus for magical damage are added, and the result is
    /// floored at 0.
    /// </summary>
    protected override int CalculateDamage(BattleUnit targetUnit, VariableDamage variableDamage, BattleAbilityData abilityData, out bool crit) {
      var curTargetChance = BattleCalculator.SyncedRandom.RangeNormalized();
      var critChance = GetFullStat(UnitStat.CRITICAL_CHANCE);
      var attackerCritChance = targetUnit.GetAntiStat(UnitStat.CRITICAL_CHANCE);
      var critTargetChance = 1 - attackerCritChance / critChance;
      crit = critTargetChance > 0 && curTargetChance <= critTargetChance;

      var minDamage = BattleCalculator.SyncedRandom.Range(variableDamage.ValueRange.Min, variableDamage.ValueRange.Max);
      var damageModifiersBonus = 0;
      foreach (var damageModifier in DamageModifiers) {
        if (damageModifier.Type == variableDamage.Type) {
          damageModifiersBonus += BattleCalculator.SyncedRandom.Range(damageModifier.ValueRange.Min, damageModifier.ValueRange.Max);
        }
      }
      minDamage += damageModifiersBonus;
      
      if (crit) {
        var defaultAttackAbility = _attackAbility.Ability.GetExtension(DefaultAttackAbility.Ext);
        var abilityEntry = _attackAbility.AbilityEntry.GetExtension(DefaultAttackAbilityEntry.Ext);
        var critMult = BattleCalculator.DataProvider.AbilityData.GetDefaultAttackAbilityCriticalMultiplier(defaultAttackAbility, abilityEntry);
        minDamage = (int) Math.Round(minDamage * critMult);
      }

      minDamage = ApplyBuffDamageBonus(minDamage, targetUnit);
      
      if (variableDamage.Type == DamageType.MAGICAL) {
        minDamage += BattleHelper.GetCalculatedMagicBonus(abilityData.Ability, GetCurStat(UnitStat.MAGIC));
      }

      if (minDamage < 0) {
        minDamage = 0;
      }
      
      return minDamage;
    }

    /// <summary>
    /// Own BUFF effects add to a multiplier that starts at 1, add the caster's magic bonus when the
    /// buff has both a damage multiplier and a magic modifier, and add a bonus that moves between
    /// min and max with the target's health fraction. Example: min 0, max 20 and target health 50
    /// of 100 give 10. Relative bonuses are based on the damage before the multiplier.
    /// </summary>
    private int ApplyBuffDamageBonus(int curDamage, BattleUnit targetUnit) {
      double multiplier = 1;
      double magicBonus = 0;
      double targetHealthDependedBonus = 0;
      InvokeForEachEffectAbilityOfType(Ability.Types.Type.BUFF, (effectAbility) => {
        var buffAbilityEntry = effectAbility.AbilityData.AbilityEntry.GetExtension(BuffAbilityEntry.Ext);

        if (buffAbilityEntry.HasDamageMultiplier) {
          multiplier += buffAbilityEntry.DamageMultiplier;
          if (effectAbility.AbilityData.Ability.HasMagicBonusModifier) {
            var unit = effectAbility.Caster as BattleUnit;
            if(unit != null) {
              magicBonus += BattleHelper.GetCalculatedMagicBonus(effectAbility.AbilityData.Ability, unit.GetCurStat(UnitStat.MAGIC));
            }
          }
        }

        if (buffAbilityEntry.HasTargetHealthDependedDamageBonus) {
          var minRange = buffAbilityEntry.TargetHealthDependedDamageBonus.Min;
          var maxRange = buffAbilityEntry.TargetHealthDependedDamageBonus.Max;
            
          var minBonus = minRange.HasAbsolute ? minRange.Absolute : minRange.Relative * curDamage;
          var maxBonus = maxRange.HasAbsolute ? maxRange.Absolute : maxRange.Relative * curDamage;

          var targetHealthPerc = targetUnit.GetCurStat(UnitStat.HEALTH) / targetUnit.MaxHealth;
          targetHealthDependedBonus += minBonus + (maxBonus - minBonus) * targetHealthPerc;
        }
      });


      double huntersMarkBonus = 0;
      targetUnit.InvokeForEachEffectAbilityOfType(Ability.Types.Type.BUFF, (effectAbility) => {
        var buffAbilityEntry = effectAbility.AbilityData.AbilityEntry.GetExtension(BuffAbilityEntry.Ext);

        if (buffAbilityEntry.HasHuntersMark) {
          // A hunter's mark on the target gives its Source bonus when this unit cast it and its
          // Others bonus when another unit did; an absolute value takes precedence over a relative
          // one.
          var bonus = this == effectAbility.Caster ? buffAbilityEntry.HuntersMark.Source : buffAbilityEntry.HuntersMark.Others;
          if (bonus.HasAbsolute) {
            huntersMarkBonus += bonus.Absolute;
          }else {
            if (bonus.HasRelative) {
              huntersMarkBonus += curDamage * bonus.Relative;
            }
          }
        }
      });

      // Rounded to 4 decimals and then truncated by the int cast.
      return (int) Math.Round(curDamage * multiplier + magicBonus + huntersMarkBonus + targetHealthDependedBonus, 4);
    }

    /// <summary>
    /// Sets health to 0 and starts death at once. With immediate set, the death is finished now;
    /// otherwise it is finished on the next ProcessEffectAbilities.
    /// </summary>
    public void SuddenDeath(BattleObject source, BattleAbilityData abilityData, bool immediate) {
      SetCurStat(UnitStat.HEALTH, 0);
      BeginDeath(source, abilityData);
      if (immediate) {
        CompleteDeath();
      }
    }

    /// <summary>
    /// Marks the unit as dying and clears its targets, current ability and pending attack position
    /// before stopping its abilities. The state does not change to Dead here; CompleteDeath does
    /// that. ON_DEATH triggers only fire when the killer is known.
    /// </summary>
    private void BeginDeath(BattleObject source, BattleAbilityData abilityData) {
      _isDying = true;
      AttackTarget = null;
      AbilityTarget = null;
      _curAbility = null;
      _attackTargetPos = null;

      StopAllAbilities();
      AbortPendingAbilities();
      BattleCalculator.TryDropResurrectors();
      if (source != null) {
        BattleCalculator.CheckActivateAbilities(ActivateType.ON_DEATH, abilityData, source, this, 0, null, AbilityCastContext.Default);
      }
    }

    /// <summary>
    /// Only a real state change runs the first block. Entering Idle consumes a pending target drop
    /// and asks the calculator to refresh targets; leaving Move reports the final position and
    /// zeroes the move fields. MoveBegin is sent every time Move is set, so a restarted move
    /// reports its new heading too.
    /// </summary>
    public override void SetCurState(BattleObjectState state) {
      var oldState = _curState;
      base.SetCurState(state);

      if (_curState != oldState) {
        if (_curState == BattleObjectState.Idle) {
          if (_dropAttackTarget) {
            _dropAttackTarget = false;
            SetNewAttackTarget(null);
          }
          BattleCalculator.UpdateTargetsRequired();
        }

        if (oldState == BattleObjectState.Move) {
          BattleCalculator.OnUnitMoveDone(Id, CurPos, false);
          _targetPos = _beginMovePos = Vector2d.zero;
          _beginMoveTime = _endMoveTime = 0;
        }
      }

      if (_curState == BattleObjectState.Move) {
        BattleCalculator.BattleEvents.MoveBegin(Id, CurPos, _moveDir, MoveSpeed, false);
      }else if (_curState == BattleObjectState.Dead && oldState != BattleObjectState.Dead) {
        // UnitDie is called once, on the transition into Dead.
        BattleCalculator.UnitDie(this);
      }
    }

    /// <summary>
    /// When the target object really changes, BUFF effects marked ResetOnTargetChange are stopped,
    /// skipping any that have no running ability. The pending attack position is always cleared so
    /// a new one gets computed.
    /// </summary>
    private void SetNewAttackTarget(BattleTarget attackTarget) {
      var oldTargetObj = AttackTarget != null ? AttackTarget.TargetObject : null;
      var newTargetObj = attackTarget != null ? attackTarget.TargetObject : null;
      if (newTargetObj != oldTargetObj) {
        InvokeForEachEffectAbilityOfType(Ability.Types.Type.BUFF, (abil) => {
          if (abil.AbilityData.Ability.GetExtension(BuffAbility.Ext).ResetOnTargetChange) {
            if (abil.BattleAbility == null) {
              return;
            }
            StopEffectAbility(abil);
          }
        });
      }
      AttackTarget = attackTarget;
      _attackTargetPos = null;
    }

    /// <summary>
    /// Only sets a flag; the target is dropped on the next TryUpdateAttackTarget or the next switch
    /// to Idle.
    /// </summary>
    public void DropAttackTarget() {
      _dropAttackTarget = true;
    }

    public BattleAbilityData GetDefaultAttackAbility() {
      return _attackAbility;
    }

    /// <summary>
    /// Drops its own target and makes every unit that targets this one drop it, then flips the
    /// side. RecoverSide restores the side first and drops afterwards.
    /// </summary>
    public void InverseSide() {
      DropAttackTarget();
      DropAttackersTargets();
      _sideWrapper.InverseSide();
    }

    public void RecoverSide() {
      _sideWrapper.RecoverSide();
      DropAttackersTargets();
      DropAttackTarget();
    }

    /// <summary>
    /// Both enemies and teammates are checked, so every unit targeting this one is told to drop it,
    /// whichever side it is on.
    /// </summary>
    public void DropAttackersTargets() {
      var oppositeUnits = EnemyUnits(false);
      oppositeUnits.AddRange(TeammateUnits(false));
      foreach (var unit in oppositeUnits) {
        if (unit.AttackTarget != null && unit.AttackTarget.TargetObject == this) {
          unit.DropAttackTarget();
        }
      }
    }

    /// <summary>
    /// A resurrector tied to this unit stops being valid while the unit is dying, dead, disabled or
    /// teleporting.
    /// </summary>
    public override bool ShouldInvalidateResurrector() {
      return _isDying || IsDead() || IsDisabled() || IsTeleport();
    }

    /// <summary>
    /// Ignored while the unit is not alive. Builds a trigger whose isSelf and side describe the
    /// target for death, receive-damage, receive-heal, REVIVE-use and DISABLE-use events, and
    /// describe the source for cause events and SUMMON use; any other case keeps the source.
    /// isDefault marks a source with Id 0.
    /// </summary>
    public void CheckActivateAbilities(
      ActivateType activateType,
      BattleAbilityData dependedAbilityData,
      BattleObject source,
      BattleObject target,
      int dependedValue,
      List<int> dependedAbilityTargets,
      AbilityCastContext context) {
      
      if (!IsAlive()) {
        return;
      }
      
      var isSelf = source.Id == Id;
      var isDefault = source.Id == 0;
      var side = source.Side == Side ? TargetTypeTeam.SELF : TargetTypeTeam.ENEMY;
      var dependedAbilityType = dependedAbilityData == null ? (Ability.Types.Type?)null : dependedAbilityData.Ability.Type;
      // If the dying object is this unit's attack target, an ON_TARGET_DEATH trigger fires first
      // with source-based flags; the ON_DEATH trigger below then uses target-based flags.
      if (activateType == ActivateType.ON_DEATH) {
        if (AttackTarget != null && AttackTarget.TargetObject == target) {
          isSelf = source.Id == Id;
          side = source.Side == Side ? TargetTypeTeam.SELF : TargetTypeTeam.ENEMY;
          ActivateAbilities(new ActivateAbilityTrigger(ActivateType.ON_TARGET_DEATH, null, dependedAbilityType, isSelf, side, null, isDefault, null, null), target, dependedAbilityData, dependedValue, dependedAbilityTargets, context);
        }
        
        isSelf = target.Id == Id;
        side = target.Side == Side ? TargetTypeTeam.SELF : TargetTypeTeam.ENEMY;
      }else if (activateType == ActivateType.RECEIVE_DAMAGE || activateType == ActivateType.RECEIVE_HEAL) {
        isSelf = target.Id == Id;
        side = target.Side == Side ? TargetTypeTeam.SELF : TargetTypeTeam.ENEMY;
      }else if (activateType == ActivateType.CAUSE_DEFAULT_ATTACK_DAMAGE || activateType == ActivateType.CAUSE_DAMAGE || activateType == ActivateType.CAUSE_HEAL) {
        isSelf = source.Id == Id;
        side = source.Side == Side ? TargetTypeTeam.SELF : TargetTypeTeam.ENEMY;
      } else if (activateType == ActivateType.ON_ABILITY_USE) {
        if (dependedAbilityType == Ability.Types.Type.REVIVE || dependedAbilityType == Ability.Types.Type.DISABLE) {
          isSelf = target.Id == Id;
          side = target.Side == Side ? TargetTypeTeam.SELF : TargetTypeTeam.ENEMY;
          
        } else if (dependedAbilityType == Ability.Types.Type.SUMMON) {
          isSelf = source.Id == Id;
          side = source.Side == Side ? TargetTypeTeam.SELF : TargetTypeTeam.ENEMY;
        }
        
      }
      
      ActivateAbilities(new ActivateAbilityTrigger(activateType, null, dependedAbilityType, isSelf, side, null, isDefault, null, null), target, dependedAbilityData, dependedValue, dependedAbilityTargets, context);
    }
  }
}
