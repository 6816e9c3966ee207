/*
 * Estimates how much a unit's abilities add to its power, as relative and absolute coefficients.
 * CoefficientsFromAbilities picks a formula by ability type. Most formulas divide the configured
 * value by cooldown, scale it by use chance and by a per-type BaseCoefficient from PowerSettings,
 * and multiply by AreaCoefficient for area abilities. UnitsAbilityPowerCalculator gathers a unit's
 * default items, equipped items and stats, either from a live Unit or from a UnitEntry. Its
 * constructors set these fields before calling Init, so the overridden InitAbilities and
 * InitWeapon can read them. Those overrides pick out the unit's non-attack abilities and its
 * weapon's default attack.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Units.Stats;
using System.Linq;
using Equipment = Sh.Settings.Equipment;
using Log = Sh.Utils.Log;

namespace Sh.Units.Power
{
    /// <summary>
    /// Stateless helpers. Each per-type method starts from an empty coefficients value and adds
    /// relative or absolute parts to it.
    /// </summary>
    public class CoefficientsFromAbilities
    {
        /// <summary>
        /// Default attacks and shields give zero here: shields are counted only in CalculateHealth.
        /// Any type not listed also falls through to an empty result.
        /// </summary>
        public static BaseAbilityPowerCalculator.AbilitiesCoefficients CalculateDps(AbilityEntry abilityEntry,
            UnitStats stats, IBattleDataProvider dataProvider)
        {
            var ability = dataProvider.AbilityData.GetAbilityById(abilityEntry.AbilityId);
            switch (ability.Type)
            {
                case Ability.Types.Type.DEFAULT_ATTACK:
                    return default(BaseAbilityPowerCalculator.AbilitiesCoefficients);
                case Ability.Types.Type.CHANGE_HEALTH:
                    return FromChangeHealth(abilityEntry, ability, stats, dataProvider);
                case Ability.Types.Type.BUFF:
                    return FromBuff(abilityEntry, ability, stats, dataProvider);
                case Ability.Types.Type.REVIVE:
                    return FromRevive(abilityEntry, ability, dataProvider);
                case Ability.Types.Type.DISABLE:
                    return FromDisable(abilityEntry, ability, dataProvider);
                case Ability.Types.Type.SUMMON:
                    return FromSummon(abilityEntry, ability, dataProvider);
                case Ability.Types.Type.SHIELD:
                    return FromShield(abilityEntry, ability);
            }
            return default(BaseAbilityPowerCalculator.AbilitiesCoefficients);
        }

        /// <summary>
        /// Only SHIELD abilities add to health power; every other type returns empty coefficients.
        /// </summary>
        public static BaseAbilityPowerCalculator.AbilitiesCoefficients CalculateHealth(AbilityEntry abilityEntry,
            IBattleDataProvider dataProvider)
        {
            var coefficients = new BaseAbilityPowerCalculator.AbilitiesCoefficients();
            var ability = dataProvider.AbilityData.GetAbilityById(abilityEntry.AbilityId);
            if (ability.Type != Ability.Types.Type.SHIELD)
            {
                return coefficients;
            }
            // First throws InvalidOperationException if PowerSettings has no SHIELD coefficients
            // entry. The other per-type lookups behave the same way.
            var abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.SHIELD);
            var shieldAbilityEntry = abilityEntry.GetExtension<ShieldAbilityEntry>(ShieldAbilityEntry.Ext);

            // A use chance set on the entry overrides the ability's own use chance.
            var useChance = abilityEntry.HasUseChance ? abilityEntry.UseChance : ability.UseChance;
            // A cooldown at or below float.Epsilon is treated as 1 to avoid dividing by zero.
            // Abilities that fire on death use a fixed cooldown of 5.
            var cooldown = ability.Cooldown > float.Epsilon ? ability.Cooldown : 1;
            if (ability.ActivateType == ActivateType.ON_DEATH)
                cooldown = 5;
            foreach (var item in shieldAbilityEntry.AbsorbDamageList)
            {
                // A modifier with neither a relative nor an absolute value adds nothing.
                if (item.DamageModifier.HasRelative)
                {
                    // Example: relative 0.5, cooldown 2, use chance 0.5 and base coefficient 1.2
                    // give 0.5/2 = 0.25, then 0.25*0.5*1.2 = 0.15, before any area factor.
                    var value = item.DamageModifier.Relative/cooldown;
                    value = value*useChance*abilityCoefficients.BaseCoefficient;
                    if(ability.Area > float.Epsilon)
                        value *= abilityCoefficients.AreaCoefficient;
                    coefficients.AddRelative(value);
                }
                else if (item.DamageModifier.HasAbsolute)
                {
                    var value = item.DamageModifier.Absolute/cooldown;
                    value = value*useChance*abilityCoefficients.BaseCoefficient;
                    if (ability.Area > float.Epsilon)
                        value *= abilityCoefficients.AreaCoefficient;
                    coefficients.AddAbsolute(value);
                }
            }
            return coefficients;
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromShield(AbilityEntry abilityEntry,
            Ability ability)
        {
            // Shields contribute nothing to DPS.
            return default(BaseAbilityPowerCalculator.AbilitiesCoefficients);
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromSummon(AbilityEntry abilityEntry,
            Ability ability, IBattleDataProvider dataProvider)
        {
            var coefficients = new BaseAbilityPowerCalculator.AbilitiesCoefficients();
            var summonAbilityEntry = abilityEntry.GetExtension<SummonAbilityEntry>(SummonAbilityEntry.Ext);
            var abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.SUMMON);
            float value = default(float);
            foreach (var item in summonAbilityEntry.SummonInfoList)
            {
                // Each summon adds level × count × base coefficient, e.g. 2 mobs of level 3 with
                // base 1.5 add 9. Cooldown and use chance are not applied.
                value += item.MobLevel * item.MobCount*abilityCoefficients.BaseCoefficient;
            }
            coefficients.AddAbsolute(value);
            return coefficients;
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromDisable(AbilityEntry abilityEntry,
            Ability ability, IBattleDataProvider dataProvider)
        {
            var disableAbilityEntry = abilityEntry.GetExtension<DisableAbilityEntry>(DisableAbilityEntry.Ext);
            var coefficients = new BaseAbilityPowerCalculator.AbilitiesCoefficients();
            var abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.DISABLE);
            var useChance = abilityEntry.HasUseChance ? abilityEntry.UseChance : ability.UseChance;
            // Disable power is duration × base coefficient × use chance, with no cooldown
            // division, and it is recorded as relative.
            var value = disableAbilityEntry.DisableDuration*abilityCoefficients.BaseCoefficient*useChance;
            if (ability.Area > 0.0001f)
                value *= abilityCoefficients.AreaCoefficient;
            coefficients.AddRelative(value);
            return coefficients;
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromRevive(AbilityEntry abilityEntry,
            Ability ability, IBattleDataProvider dataProvider)
        {
            var reviveAbilityEntry = abilityEntry.GetExtension<ReviveAbilityEntry>(ReviveAbilityEntry.Ext);
            var coefficients = new BaseAbilityPowerCalculator.AbilitiesCoefficients();
            var abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.REVIVE);
            var modifier = reviveAbilityEntry.ReviveHealth;
            var useChance = abilityEntry.HasUseChance ? abilityEntry.UseChance : ability.UseChance;
            var cooldown = ability.Cooldown > float.Epsilon ? ability.Cooldown : 1;
            if (ability.ActivateType == ActivateType.ON_DEATH)
                cooldown = 5;

            // Relative health is used when present. Otherwise the absolute value is read, even if
            // it was never set.
            if (modifier.HasRelative)
            {
                var value = modifier.Relative/cooldown;
                value = value*useChance*abilityCoefficients.BaseCoefficient;
                if (ability.Area > 0.0001f)
                {
                    value *= abilityCoefficients.AreaCoefficient;
                }
                coefficients.AddRelative(value);
            }
            else
            {
                var value = modifier.Absolute/cooldown;
                value = value*useChance*abilityCoefficients.BaseCoefficient;
                if (ability.Area > 0.0001f)
                {
                    value *= abilityCoefficients.AreaCoefficient;
                }
                coefficients.AddAbsolute(value);
            }
            return coefficients;
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromBuff(AbilityEntry abilityEntry,
            Ability ability, UnitStats stats, IBattleDataProvider dataProvider)
        {
            var buffAbilityEntry = abilityEntry.GetExtension<BuffAbilityEntry>(BuffAbilityEntry.Ext);
            var buffAbility = ability.GetExtension<BuffAbility>(BuffAbility.Ext);
            var coefficients = new BaseAbilityPowerCalculator.AbilitiesCoefficients();
            var useChance = abilityEntry.HasUseChance ? abilityEntry.UseChance : ability.UseChance;
            AbilityCoefficients abilityCoefficients;
            // Debuffs use DEBUFF coefficients and other buffs use BUFF; both end up as relative
            // contributions.
            if (buffAbility.Debuff)
            {
                abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.DEBUFF);
            }
            else
            {
                abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.BUFF);
            }
            foreach (var item in buffAbilityEntry.StatsModifiersList)
            {
                float value;
                if (item.StatModifier.HasRelative)
                {
                    value = item.StatModifier.Relative;
                }
                else
                {
                    // An absolute modifier becomes a fraction of the unit's current stat, e.g. +20
                    // on a stat of 100 gives 0.2. A stat of zero makes the float division give
                    // infinity or NaN.
                    var absoluteValueOfBaseStat = stats.GetBaseWithModifiers(item.Type).AsFloat();
                    value = item.StatModifier.Absolute/absoluteValueOfBaseStat;
                }
                value = value*useChance*abilityCoefficients.BaseCoefficient;

                if (ability.Area > 0.0001f)
                    value *= abilityCoefficients.AreaCoefficient;

                // Every stat modifier of the buff is summed into the same relative total.
                coefficients.AddRelative(value);
            }
            return coefficients;
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromChangeHealth(AbilityEntry abilityEntry,
            Ability ability, UnitStats stats, IBattleDataProvider dataProvider)
        {
            var targetSettingsList = ability.TargetSettingsList;
            var result = new BaseAbilityPowerCalculator.AbilitiesCoefficients();
            // Each target setting adds its own contribution. An ability that targets both enemies
            // and teammates counts as both damage and heal.
            foreach (var item in targetSettingsList)
            {
                switch (item.Team)
                {
                    case TargetTypeTeam.NO_TEAM:
                        // A team-less target counts only when it targets the caster, and then it
                        // is valued as a heal.
                        if (item.Self)
                        {
                            // The magic stat, read as an integer, feeds the magic bonus for
                            // absolute heal values.
                            result += FromHeal(abilityEntry, ability, stats.GetBaseWithModifiers(UnitStat.MAGIC).ExactInt(),
                                dataProvider);
                        }
                        break;
                    case TargetTypeTeam.ENEMY:
                        result += FromDamage(abilityEntry, ability, stats.GetBaseWithModifiers(UnitStat.MAGIC).ExactInt(),
                            dataProvider);
                        break;
                    case TargetTypeTeam.TEAMMATES:
                        result += FromHeal(abilityEntry, ability, stats.GetBaseWithModifiers(UnitStat.MAGIC).ExactInt(),
                            dataProvider);
                        break;
                    default:
                        // A team value not handled above aborts the whole calculation with an
                        // exception.
                        throw new System.ArgumentOutOfRangeException();
                }
            }   
            return result;
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromDamage(AbilityEntry abilityEntry, Ability ability,
            int magicValue, IBattleDataProvider dataProvider)
        {
            var coefficients = new BaseAbilityPowerCalculator.AbilitiesCoefficients();

            var changeHealthAbilityEntry = abilityEntry.GetExtension<ChangeHealthAbilityEntry>(ChangeHealthAbilityEntry.Ext);
            var abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.DAMAGE);
            var damageList = changeHealthAbilityEntry.DamageList;
            var useChance = abilityEntry.HasUseChance ? abilityEntry.UseChance : ability.UseChance;
            var cooldown = ability.Cooldown > float.Epsilon ? ability.Cooldown : 1;
            if (ability.ActivateType == ActivateType.ON_DEATH)
                cooldown = 20;

            foreach (var item in damageList)
            {
                if (item.DamageModifier.HasRelative)
                {
                    var relative = item.DamageModifier.Relative;
                    // Relative damage is scaled only by cooldown and use chance; the base and area
                    // coefficients apply just to absolute damage.
                    var value = relative/cooldown*useChance;
                    coefficients.AddRelative(value);
                }
                else
                {
                    var absolute = item.DamageModifier.Absolute;
                    // Example: absolute 100, MagicBonusModifier 0.5 and magic 40 give
                    // (100+20)/cooldown 4 = 30. Use chance 0.5 makes it 15, and then the area and
                    // base coefficients multiply it.
                    var value = (absolute + ability.MagicBonusModifier*magicValue)/cooldown;
                    value *= useChance;
                    if (System.Math.Abs(ability.Area) > 0.0001f)
                        value *= abilityCoefficients.AreaCoefficient;

                    value *= abilityCoefficients.BaseCoefficient;
                    coefficients.AddAbsolute(value);
                }
            }

            return coefficients;
        }

        private static BaseAbilityPowerCalculator.AbilitiesCoefficients FromHeal(AbilityEntry abilityEntry, Ability ability,
            int magicValue, IBattleDataProvider dataProvider)
        {
            var coefficients = new BaseAbilityPowerCalculator.AbilitiesCoefficients();
            var changeHealthAbilityEntry = abilityEntry.GetExtension<ChangeHealthAbilityEntry>(ChangeHealthAbilityEntry.Ext);
            // An ability entry without a heal adds nothing, even when its target is teammates or
            // self.
            if (!changeHealthAbilityEntry.HasHeal)
                return coefficients;

            var abilityCoefficients = dataProvider.PowerSettings.AbilitiesList.First(item => item.Type == AbilityCoefficients.Types.Type.HEAL);
            var useChance = abilityEntry.HasUseChance ? abilityEntry.UseChance : ability.UseChance;
            var cooldown = ability.Cooldown > float.Epsilon ? ability.Cooldown : 1;
            if (ability.ActivateType == ActivateType.ON_DEATH)
                cooldown = 5;

            if (changeHealthAbilityEntry.Heal.HasRelative)
            {
                var relative = changeHealthAbilityEntry.Heal.Relative;
                var value = relative/cooldown*useChance;
                coefficients.AddRelative(value);
            }
            else
            {
                var absolute = changeHealthAbilityEntry.Heal.Absolute;
                var value = (absolute + ability.MagicBonusModifier*magicValue)/cooldown;
                value *= useChance;
                if (System.Math.Abs(ability.Area) > 0.0001f)
                    value *= abilityCoefficients.AreaCoefficient;

                value *= abilityCoefficients.BaseCoefficient;
                coefficients.AddAbsolute(value);
            }

            return coefficients;
        }
    }

    /// <summary>
    /// Supplies the ability list, weapon ability, default attack entry and weapon role that
    /// BaseAbilityPowerCalculator works with.
    /// </summary>
    public class UnitsAbilityPowerCalculator : BaseAbilityPowerCalculator
    {
        public UnitsAbilityPowerCalculator(Unit unit, bool withoutEquipments, IBattleDataProvider dataProvider)
            : base(dataProvider)
        {
            // Default equipment is always read, even when withoutEquipments is set; only equipped
            // items are dropped.
            _defaultItems = unit.GetDefaultEquipmentContainer().Select(item => item.EquipmentEntry).ToList();
            _equipments = withoutEquipments
                ? new List<EquipmentEntry>()
                : unit.GetEquipmentContainer().Select(item => item.EquipmentEntry).ToList();
            // Without equipment, the calculator uses a clone of the stats made with Clone(false)
            // in place of the unit's own stats object.
            _stats = withoutEquipments ? unit.GetStats().Clone(false) : unit.GetStats();
            Init();
        }

        public UnitsAbilityPowerCalculator(UnitEntry unit, IBattleDataProvider dataProvider)
            : base(dataProvider)
        {
            _defaultItems = unit.BaseEquipmentsList;
            _equipments = unit.SlotsList.Select(item => item.Equipment).ToList();
            // Stats are rebuilt from the entry data through the provider's stat data, which the
            // base constructor has already stored.
            _stats = UnitStats.CreateFromEntry(unit, _dataProvider.StatData);
            Init();
        }


        protected override void InitAbilities()
        {
            // Rebuilt from scratch on each call, default items first and then equipped items.
            _abiliities = new List<AbilityEntry>();
            foreach (var item in _defaultItems)
            {
                foreach (var itemParam in item.ParametersList)
                {
                    if(itemParam.Type != ParameterEntry.Types.Type.ABILITY_PARAMETER)
                        continue;;
                    var abilityEntry = itemParam.GetExtension<AbilityParameterEntry>(AbilityParameterEntry.Ext).AbilityEntry;
                    var ability = _dataProvider.AbilityData.GetAbilityById(abilityEntry.AbilityId);
                    if(ability.Type == Ability.Types.Type.DEFAULT_ATTACK)
                        continue;

                    // The break keeps only the first non-default-attack ability parameter of each
                    // item, so an item with two extra abilities adds one.
                    _abiliities.Add(abilityEntry);
                    break;
                }
            }

            // Equipped items follow the same rule: at most one non-attack ability each.
            foreach (var item in _equipments)
            {
                foreach (var itemParam in item.ParametersList)
                {
                    if (itemParam.Type != ParameterEntry.Types.Type.ABILITY_PARAMETER)
                        continue;;
                    var abilityEntry = itemParam.GetExtension<AbilityParameterEntry>(AbilityParameterEntry.Ext).AbilityEntry;
                    var ability = _dataProvider.AbilityData.GetAbilityById(abilityEntry.AbilityId);
                    if (ability.Type == Ability.Types.Type.DEFAULT_ATTACK)
                        continue;

                    _abiliities.Add(abilityEntry);
                    break;
                }
            }
        }

        protected override void InitWeapon()
        {
            Ability weaponAbility = null;
            DefaultAttackAbilityEntry attackAbility = null;
            foreach (var item in _defaultItems)
            {
                // Default items with no default attack entry are skipped entirely.
                if(_dataProvider.AbilityData.GetDefaultAttackAbilityEntry(item) == null)
                    continue;

                foreach (var parameter in item.ParametersList)
                {
                    if (parameter.Type != ParameterEntry.Types.Type.ABILITY_PARAMETER)
                        continue;

                    var abilityEntry = parameter.GetExtension<AbilityParameterEntry>(AbilityParameterEntry.Ext).AbilityEntry;

                    var ability = _dataProvider.AbilityData.GetAbilityById(abilityEntry.AbilityId);
                    if(ability.Type != Ability.Types.Type.DEFAULT_ATTACK)
                        continue;

                    weaponAbility = ability;
                    attackAbility = _dataProvider.AbilityData.GetDefaultAttackAbilityEntry(item);
                    _role = _dataProvider.EquipmentData.GetEquipmentTier(item.TierId).WeaponRole;
                    // The break stops at this item's first default attack, but the outer loop goes
                    // on. A later item, including any equipped weapon handled below, overwrites
                    // the weapon, attack entry and role.
                    break;
                }
            }
            foreach (var item in _equipments)
            {
                var equipment = _dataProvider.EquipmentData.GetEquipment(item.EquipmentId);
                // Among equipped items, only weapon-type equipment can supply the attack.
                if(equipment.Type != Equipment.Types.EquipmentType.WEAPON_EQUIPMENT)
                    continue;

                foreach (var parameter in item.ParametersList)
                {
                    if (parameter.Type != ParameterEntry.Types.Type.ABILITY_PARAMETER)
                        continue;

                    var abilityEntry = parameter.GetExtension<AbilityParameterEntry>(AbilityParameterEntry.Ext).AbilityEntry;
                    var ability = _dataProvider.AbilityData.GetAbilityById(abilityEntry.AbilityId);
                    if (ability.Type != Ability.Types.Type.DEFAULT_ATTACK)
                        continue;

                    weaponAbility = ability;
                    attackAbility = _dataProvider.AbilityData.GetDefaultAttackAbilityEntry(item);
                    _role = _dataProvider.EquipmentData.GetEquipmentTier(item.TierId).WeaponRole;
                    break;
                }
            }
            // If no item has a default attack, both fields are set to null; _role is then left
            // with whatever value it already had.
            _attackAbility = attackAbility;
            _weaponAbility = weaponAbility;
        }
    }
}
