using System;

namespace BattleEmulation {
    /// <summary>
    /// Carries out one effect ability on the object it lies on. Process runs when the effect is
    /// added (false refuses it) and on every effect pass until the effect is marked Applied;
    /// Start runs once it is accepted, Stop when it ends or is removed, Abort when it is dropped
    /// before it became active.
    /// </summary>
    public abstract class BattleAbility {
        private bool _stopped;

        protected BattleObject Owner { get; private set; }
        protected BattleCalculator BattleCalculator { get; private set; }
        protected BattleEffectAbility EffectAbility { get; private set; }

        protected BattleUnit OwnerUnit {
            get { return Owner as BattleUnit; }
        }

        public void Init(BattleObject owner, BattleCalculator battleCalculator, BattleEffectAbility effectAbility) {
            Owner = owner;
            BattleCalculator = battleCalculator;
            EffectAbility = effectAbility;
        }

        /// <summary>
        /// By default the effect only has to lie on the object (its work is read from it by the
        /// object, e.g. buffs and silences), so it is applied at once.
        /// </summary>
        public virtual bool Process() {
            EffectAbility.Applied = true;
            return true;
        }

        public void Start() {
            OnStart();
        }

        /// <summary>
        /// Ends the effect now; a second call does nothing.
        /// </summary>
        public void Stop() {
            if (_stopped) {
                return;
            }
            _stopped = true;
            EffectAbility.EndTime = Math.Min(EffectAbility.EndTime, Owner.BattleTime);
            OnStop();
        }

        /// <summary>
        /// Drops the effect without its ending work (an aborted revive does not revive).
        /// </summary>
        public void Abort() {
            if (_stopped) {
                return;
            }
            _stopped = true;
            EffectAbility.EndTime = Math.Min(EffectAbility.EndTime, Owner.BattleTime);
            OnAbort();
        }

        public bool IsStopped {
            get { return _stopped; }
        }

        public virtual bool ShouldStopOnZoneChange() {
            return false;
        }

        protected virtual void OnStart() {
        }

        protected virtual void OnStop() {
        }

        protected virtual void OnAbort() {
        }
    }
}
