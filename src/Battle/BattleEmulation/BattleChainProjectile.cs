using System.Collections.Generic;
using BattleEmulation;

namespace Battle.BattleEmulation {
    /// <summary>
    /// A chain projectile: at each battle step it hits its current target (the ability's
    /// sub-abilities go off there) and jumps to the nearest living enemy of its owner within the
    /// ability's distance of that target that it has not hit yet; it ends when none is left.
    /// </summary>
    public class BattleChainProjectile {
        private readonly BattleCalculator _battleCalculator;
        private readonly BattleObject _owner;
        private readonly BattleObject _source;
        private readonly BattleAbilityData _abilityData;
        private readonly List<BattleObject> _exceptions = new List<BattleObject>();
        private BattleUnit _target;
        private bool _isFirstHit = true;

        public bool IsFinished {
            get { return _target == null; }
        }

        public BattleChainProjectile(BattleCalculator battleCalculator, BattleObject owner, BattleObject source,
            BattleUnit target, BattleAbilityData abilityData) {
            _battleCalculator = battleCalculator;
            _owner = owner;
            _source = source;
            _target = target;
            _abilityData = abilityData;
        }

        /// <summary>
        /// An object the chain never jumps to (its first target, which it hits anyway).
        /// </summary>
        public void AddTargetExeption(BattleObject target) {
            if (target != null && !_exceptions.Contains(target)) {
                _exceptions.Add(target);
            }
        }

        public void Process() {
            if (_target == null) {
                return;
            }
            var target = _target;
            _target = null;
            if (target.IsAlive() && !target.IsTeleport()) {
                _battleCalculator.ApplyAbilityResult(_source.Id, target.Id, _abilityData);
                _owner.CheckSubAbilities(_abilityData, 0, target, _isFirstHit, new List<int> { target.Id },
                    AbilityCastContext.Default);
            }
            _isFirstHit = false;
            AddTargetExeption(target);
            _target = FindNextTarget(target);
        }

        private BattleUnit FindNextTarget(BattleUnit from) {
            var hopDistance = _abilityData.Ability.HasDistance ? _abilityData.Ability.Distance : 0;
            BattleUnit next = null;
            var bestDistance = double.MaxValue;
            foreach (var unit in _owner.EnemyUnits(false)) {
                if (_exceptions.Contains(unit) || !unit.IsAlive() || unit.IsTeleport() || unit.RemoveFromTargeting()) {
                    continue;
                }
                if (!from.CanReachObject(unit, hopDistance)) {
                    continue;
                }
                var distance = (unit.CurPos - from.CurPos).magnitude;
                if (distance < bestDistance) {
                    bestDistance = distance;
                    next = unit;
                }
            }
            return next;
        }
    }
}
