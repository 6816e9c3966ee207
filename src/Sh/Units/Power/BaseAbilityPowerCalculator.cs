using System.Collections.Generic;
using Sh.Settings;
using Sh.Units.Stats;

namespace Sh.Units.Power
{
    /// <summary>
    /// Base of the power calculators: holds a unit's default items, worn equipment and stats, and
    /// the abilities and weapon that the subclass picks out of them in Init.
    /// </summary>
    public abstract class BaseAbilityPowerCalculator
    {
        protected readonly IBattleDataProvider _dataProvider;
        protected IList<EquipmentEntry> _defaultItems;
        protected IList<EquipmentEntry> _equipments;
        protected UnitStats _stats;
        protected List<AbilityEntry> _abiliities;
        protected WeaponRole _role;
        protected DefaultAttackAbilityEntry _attackAbility;
        protected Ability _weaponAbility;

        protected BaseAbilityPowerCalculator(IBattleDataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }

        /// <summary>
        /// Called by the subclass constructor once the items and stats are set.
        /// </summary>
        protected void Init()
        {
            InitAbilities();
            InitWeapon();
        }

        protected abstract void InitAbilities();

        protected abstract void InitWeapon();

        /// <summary>
        /// Power coefficients from abilities, kept apart as a share of the unit's own value
        /// (relative) and as a flat amount (absolute); default is zero for both.
        /// </summary>
        public struct AbilitiesCoefficients
        {
            public float Relative;
            public float Absolute;

            public void AddRelative(float value)
            {
                Relative += value;
            }

            public void AddAbsolute(float value)
            {
                Absolute += value;
            }

            public static AbilitiesCoefficients operator +(AbilitiesCoefficients lhs, AbilitiesCoefficients rhs)
            {
                var result = new AbilitiesCoefficients();
                result.Relative = lhs.Relative + rhs.Relative;
                result.Absolute = lhs.Absolute + rhs.Absolute;
                return result;
            }
        }
    }
}
