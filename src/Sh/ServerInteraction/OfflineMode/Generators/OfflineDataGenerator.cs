/*
 * Turns static equipment and ability definitions into concrete entries for offline play by
 * resolving every configured random range into a fixed value. Equipment requests go through
 * CreateEquipmentEntry or CreateDefaultEquipmentEntry, which look up the definition, choose a tier
 * if none was given, and hand off to CreateEquipmentEntryByEquipment. That method rolls unit-stat
 * restrictions and random stat or ability parameters. Ability parameters are built by
 * GenerateAbilityEntry, which picks the definition's group for the requested grade and resolves
 * each range through OfflineRangeGenerator under a GeneratorStrategy. The Finalize helpers and
 * InvertStrategy support that resolution.
 */
using System.Collections.Generic;
using Sh.Settings;
using static Sh.Settings.Gemstone.Types;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.ServerInteraction.OfflineMode.Generators
{
    /// <summary>
    /// Has no fields; the only state it touches is UnityEngine.Random's global generator, so rolled
    /// values depend on that generator's seed and on the order of calls.
    /// </summary>
    public static class OfflineDataGenerator
    {
        /// <summary>
        /// A tierId of -1 means "pick a random tier from the equipment's tier tag". Any other value
        /// is used as given, with no check that it belongs to that tag.
        /// </summary>
        public static EquipmentEntry CreateEquipmentEntry(int equipmentId, int tierId = -1)
        {
            Equipment equipment = DataHelper.EquipmentData.GetEquipment(equipmentId);
            if (tierId == -1)
            {
                List<EquipmentTier> equipmentTiers = DataHelper.EquipmentData.GetTiers(equipment.TierTag);
                // Random.Range with int arguments excludes the upper bound, so the index runs from
                // 0 to Count - 1; three tiers give index 0, 1 or 2. The tier list needs at least
                // one element, since an empty list yields index 0, which is out of range.
                tierId = equipmentTiers[Random.Range(0, equipmentTiers.Count)].Id;
            }

            return CreateEquipmentEntryByEquipment(equipment, new EquipmentEntry(equipmentId, tierId));
        }
        
        /// <summary>
        /// Works exactly like CreateEquipmentEntry, except the definition comes from
        /// GetDefaultEquipment instead of GetEquipment.
        /// </summary>
        public static EquipmentEntry CreateDefaultEquipmentEntry(int equipmentId, int tierId = -1)
        {
            Equipment equipment = DataHelper.EquipmentData.GetDefaultEquipment(equipmentId);
            if (tierId == -1)
            {
                List<EquipmentTier> equipmentTiers = DataHelper.EquipmentData.GetTiers(equipment.TierTag);
                tierId = equipmentTiers[Random.Range(0, equipmentTiers.Count)].Id;
            }

            return CreateEquipmentEntryByEquipment(equipment, new EquipmentEntry(equipmentId, tierId));
        }

        /// <summary>
        /// entryBuilder contributes only the ids and whatever optional fields it already carries.
        /// The equipment definition supplies the restriction and parameter templates, which are
        /// copied or rolled here.
        /// </summary>
        private static EquipmentEntry CreateEquipmentEntryByEquipment(Equipment equipment, EquipmentEntry entryBuilder)
        {
            List<Restriction> restrictions = new List<Restriction>();
            // Every restriction passes through GenerateRestriction, which returns non-unit-stat
            // restrictions unchanged.
            foreach (Restriction restriction in equipment.RestrictionsList)
            {
                restrictions.Add(GenerateRestriction(restriction));
            }
            
            List<ParameterEntry> parameters = new List<ParameterEntry>();
            // Without a Parameters block the result gets an empty parameter list rather than null;
            // restrictions, in contrast, become null when there are none.
            if (equipment.Parameters != null)
            {
                foreach (ParameterEntry parameterEntry in equipment.Parameters.BaseList)
                {
                    // By default the template entry itself is reused. That is what happens for
                    // types other than stat and ability, and for ability parameters with nothing
                    // to roll.
                    ParameterEntry newParameterEntry = parameterEntry;
                if (parameterEntry.Type == ParameterEntry.Types.Type.STAT_PARAMETER)
                {
                    // A stat parameter is always rebuilt as a fresh entry with the same Id that
                    // carries the template's StatParameterEntry. The output is therefore a new
                    // ParameterEntry even when no value gets rolled.
                    newParameterEntry = new ParameterEntry(ParameterEntry.Types.Type.STAT_PARAMETER, id: parameterEntry.Id);
                    StatParameterEntry statParameterEntry = parameterEntry.GetExtension(StatParameterEntry.Ext);
                    newParameterEntry.SetExtension(StatParameterEntry.Ext, statParameterEntry);
                    // A fixed absolute value takes precedence; rolling happens only when the range
                    // exists and no fixed value does. The int Random.Range excludes Max, so a
                    // range of 5..10 yields 5 to 9.
                    if (statParameterEntry.StatsModifier.StatModifier.HasAbsoluteRandom &&
                        !statParameterEntry.StatsModifier.StatModifier.HasAbsolute)
                    {
                        int absolute = Random.Range(statParameterEntry.StatsModifier.StatModifier.AbsoluteRandom.Min, statParameterEntry.StatsModifier.StatModifier.AbsoluteRandom.Max);
                        // The replacement modifier holds only the stat type and the rolled
                        // absolute value; nothing else from the template modifier is carried over.
                        newParameterEntry.SetExtension(StatParameterEntry.Ext, new StatParameterEntry(new StatValueModifier(type: statParameterEntry.StatsModifier.Type, valueModifier: new ValueModifier(absolute: absolute))));
                    }

                    // Same rule for the relative part. When both parts are random, this block runs
                    // after the absolute one and sets the extension again with a modifier holding
                    // only the relative value.
                    if (statParameterEntry.StatsModifier.StatModifier.HasRelativeRandom &&
                        !statParameterEntry.StatsModifier.StatModifier.HasRelative)
                    {
                        float relative = Random.Range(statParameterEntry.StatsModifier.StatModifier.RelativeRandom.ValueRange.Min, statParameterEntry.StatsModifier.StatModifier.RelativeRandom.ValueRange.Max);
                        newParameterEntry.SetExtension(StatParameterEntry.Ext, new StatParameterEntry(new StatValueModifier(type: statParameterEntry.StatsModifier.Type, valueModifier: new ValueModifier(relative: relative))));
                    }
                }
                else if (parameterEntry.Type == ParameterEntry.Types.Type.ABILITY_PARAMETER)
                {
                    AbilityParameterEntry abilityParameterEntry = parameterEntry.GetExtension(AbilityParameterEntry.Ext);
                    // An ability parameter is replaced only when it has a random ability reference
                    // and no fixed one. The ability is generated at the template's grade with
                    // GenerateAbilityEntry's default Random strategy.
                    if (!abilityParameterEntry.HasAbilityEntry && abilityParameterEntry.HasAbilityEntryRandom)
                    {
                        newParameterEntry = new ParameterEntry(ParameterEntry.Types.Type.ABILITY_PARAMETER, id: parameterEntry.Id);
                        newParameterEntry.SetExtension(AbilityParameterEntry.Ext, new AbilityParameterEntry(GenerateAbilityEntry(DataHelper.AbilityData.GetAbilityById(abilityParameterEntry.AbilityEntryRandom.Id), abilityParameterEntry.AbilityEntryRandom.Grade)));
                    }
                }
                
                    parameters.Add(newParameterEntry);
                }
            }
            
            
            // Empty restriction, gemstone and gemstone-slot lists are passed as null. View id,
            // rune id and rune results are passed only when set on entryBuilder. Parameters are
            // passed even when the list is empty.
            return new EquipmentEntry(equipmentId: entryBuilder.EquipmentId,
                tierId: entryBuilder.TierId,
                restrictions: restrictions.Count == 0 ? null : restrictions,
                parameters: parameters,
                viewId: entryBuilder.HasViewId ? entryBuilder.ViewId : null,
                gemstones: entryBuilder.GemstonesList.Count == 0 ? null : entryBuilder.GemstonesList,
                gemstoneSlots: entryBuilder.GemstoneSlotsList.Count == 0 ? null : entryBuilder.GemstoneSlotsList,
                runeId: entryBuilder.HasRuneId ? entryBuilder.RuneId : null,
                applyRuneResults: entryBuilder.ApplyRuneResultsNullOrEmpty ? null : entryBuilder.ApplyRuneResultsList);
        }
        
        private static int GetWeightParameterIndex(List<ExtraParameter> parameters)
        {
            int totalWeight = 0;
            foreach (ExtraParameter parameter in parameters)
            {
                totalWeight += parameter.Weight;
            }
            int targetWeight = Random.Range(0, totalWeight);
            int currentWeight = totalWeight;
            int selectedIndex = parameters.Count - 1;
            foreach (ExtraParameter parameter in parameters)
            {
                currentWeight -= parameter.Weight;
                if (targetWeight > currentWeight && targetWeight <= currentWeight + parameter.Weight)
                {
                    break;
                }

                selectedIndex--;
            }

            return selectedIndex;
        }

        /// <summary>
        /// Only UNIT_STAT restrictions carry a value to roll; every other type is returned as the
        /// same instance it came in as.
        /// </summary>
        private static Restriction GenerateRestriction(Restriction restriction)
        {
            if (restriction.Type != Restriction.Types.Type.UNIT_STAT)
            {
                return restriction;
            }

            // Negate is copied only when the source sets it, so an unset flag stays unset on the
            // copy, and the two descriptions are carried over unchanged.
            Restriction newRestriction = new Restriction(restriction.Type, restriction.HasNegate ? (bool?)restriction.Negate : null, restriction.ShortDescription, restriction.Description);
                
            UnitStatRestriction source = restriction.GetExtension(UnitStatRestriction.Ext);
            // The required value is rolled within RequiredValueRandom, and the range itself is
            // stored on the new restriction too. WithModifiers is copied only when present.
            newRestriction.SetExtension(UnitStatRestriction.Ext, new UnitStatRestriction(source.Stat, Random.Range(source.RequiredValueRandom.Min, source.RequiredValueRandom.Max), source.RequiredValueRandom, source.HasWithModifiers ? (bool?)source.WithModifiers : null));

            return newRestriction;
        }

        /// <summary>
        /// Public wrapper that resolves one stat modifier while keeping its stat type; the per-part
        /// rules live in FinalizeValueModifier.
        /// </summary>
        public static StatValueModifier FinalizeStateValueModifier(StatValueModifier source, GeneratorStrategy strategy)
        {
            return new StatValueModifier(source.Type, FinalizeValueModifier(source.StatModifier, strategy));
        }
        
        /// <summary>
        /// Damage counterpart of FinalizeStateValueModifier: keeps the damage type and resolves the
        /// inner modifier.
        /// </summary>
        private static DamageValueModifier FinalizeDamageValueModifier(DamageValueModifier source, GeneratorStrategy strategy)
        {
            return new DamageValueModifier(source.Type, FinalizeValueModifier(source.DamageModifier, strategy));
        }

        /// <summary>
        /// Each part follows the same order: a random range wins over a fixed value, a fixed value
        /// is kept when there is no range, and the part is null when neither exists. For example,
        /// with AbsoluteRandom present and Absolute = 7, the 7 is ignored. Both source ranges are
        /// also copied onto the result unchanged, and Depended only when it is set.
        /// </summary>
        private static ValueModifier FinalizeValueModifier(ValueModifier source, GeneratorStrategy strategy)
        {
            return new ValueModifier(
                absolute: source.HasAbsoluteRandom ? OfflineRangeGenerator.IntRangeToInt(source.AbsoluteRandom, strategy) : (source.HasAbsolute ? source.Absolute : default(int?)),
                relative: source.HasRelativeRandom ? OfflineRangeGenerator.FloatRandomToFloat(source.RelativeRandom, strategy) : (source.HasRelative ? source.Relative : default(float?)),
                absoluteRandom: source.AbsoluteRandom,
                depended: source.HasDepended ? source.Depended : default(bool?),
                relativeRandom: source.RelativeRandom);
        }
        
        /// <summary>
        /// Swaps Max and Min and returns any other strategy, such as Random, unchanged. Callers in
        /// GenerateAbilityEntry apply it to ranges lying below 1 or at or below 0.
        /// </summary>
        private static GeneratorStrategy InvertStrategy(GeneratorStrategy strategy)
        {
            switch (strategy)
            {
                case GeneratorStrategy.Max:
                    return GeneratorStrategy.Min;
                case GeneratorStrategy.Min:
                    return GeneratorStrategy.Max;
                default:
                    return strategy;
            }
        }

        /// <summary>
        /// Grades count from 1: every per-grade lookup reads index grade - 1, clamped to the list
        /// bounds. The strategy is forwarded to every range resolved inside, including those of
        /// sub-abilities.
        /// </summary>
        public static AbilityEntry GenerateAbilityEntry(Ability ability, int grade, GeneratorStrategy strategy = GeneratorStrategy.Random)
        {
            List<AbilityEntry> subAbilites = null;
            // Sub-abilities are generated recursively with the same grade and strategy. An id with
            // no definition is logged and skipped, and the list stays null when the ability has no
            // sub-abilities.
            if (!ability.SubAbilitiesNullOrEmpty)
            {
                subAbilites = new List<AbilityEntry>();
                foreach (int subAbilityId in ability.SubAbilitiesList)
                {
                    Ability subAbility = DataHelper.AbilityData.GetAbilityById(subAbilityId);
                    if (subAbility != null)
                    {
                        subAbilites.Add(GenerateAbilityEntry(subAbility, grade, strategy));
                    }
                    else
                    {
                        Logger.Error($"OfflineDataGenerator GenerateAbilityEntry no subability {subAbilityId}");
                    }
                }
            }

            // A variable use chance, when present, replaces the fixed UseChance.
            float useChance = ability.HasVariableUseChance
                ? OfflineRangeGenerator.FloatRandomToFloat(ability.VariableUseChance, strategy)
                : ability.UseChance;
            // The entry is created before the type switch; each case then attaches at most one
            // type-specific extension to it.
            AbilityEntry abilityEntry = new AbilityEntry(ability.Id, subAbilites, useChance);
    
            switch (ability.Type)
            {
                case Ability.Types.Type.DEFAULT_ATTACK:
                    DefaultAttackAbility defaultAttackAbility = ability.GetExtension(DefaultAttackAbility.Ext);
                    // The clamp maps grade 1 to index 0 and grade 0 or below also to 0. A grade
                    // past the end falls back to the last group; with 3 groups, grade 5 gives
                    // Min(4, 2) = 2. This case has no emptiness check, so it needs at least one
                    // damage grade, since an empty list still yields index 0.
                    VariableDamageGroup variableDamageGroup = defaultAttackAbility.DamageGradesList[Mathf.Max(0, Mathf.Min(grade - 1, defaultAttackAbility.DamageGradesList.Count - 1))];
                    List<VariableDamage> damageList = null;
                    // When the chosen group has no damage, the extension is built with a null list
                    // instead of an empty one.
                    if (!variableDamageGroup.DamageNullOrEmpty) 
                    {
                        damageList = new List<VariableDamage>();
                        foreach (VariableDamage variableDamage in variableDamageGroup.DamageList)
                        {
                            // A random value range is resolved into a concrete range under the
                            // strategy; otherwise the fixed ValueRange is kept.
                            damageList.Add(new VariableDamage(variableDamage.Type, variableDamage.HasValueRangeRandom ? OfflineRangeGenerator.IntRangeRandomToIntRange(variableDamage.ValueRangeRandom, strategy) : variableDamage.ValueRange));
                        }
                    }
                    abilityEntry.SetExtension(DefaultAttackAbilityEntry.Ext, new DefaultAttackAbilityEntry(damageList));
                    break;
                case Ability.Types.Type.CHANGE_HEALTH:
                    ChangeHealthAbility changeHealthAbility = ability.GetExtension(ChangeHealthAbility.Ext);
                    List<DamageValueModifier> damageModifiers = null;
                    // Damage and heal are independent and optional; each stays null when its grade
                    // list is null or empty.
                    if (!changeHealthAbility.DamageGradesNullOrEmpty)
                    {
                        damageModifiers = new List<DamageValueModifier>();
                        DamageValueModifierGroup damageValueModifierGroup = changeHealthAbility.DamageGradesList[Mathf.Max(0, Mathf.Min(grade - 1, changeHealthAbility.DamageGradesList.Count - 1))];
                        foreach (DamageValueModifier damageValueModifier in damageValueModifierGroup.DamageModifiersList)
                        {
                            damageModifiers.Add(FinalizeDamageValueModifier(damageValueModifier, strategy));                            
                        }
                    }
                    ValueModifier healModifier = null;
                    if (!changeHealthAbility.HealGradesNullOrEmpty)
                    {
                        ValueModifier healValueModifierGroup = changeHealthAbility.HealGradesList[Mathf.Max(0, Mathf.Min(grade - 1, changeHealthAbility.HealGradesList.Count - 1))];
                        healModifier = FinalizeValueModifier(healValueModifierGroup, strategy);
                    }
                    
                    abilityEntry.SetExtension(ChangeHealthAbilityEntry.Ext, new ChangeHealthAbilityEntry(damageModifiers, healModifier));
                    break;
                case Ability.Types.Type.BUFF:
                    BuffAbility buffAbility = ability.GetExtension(BuffAbility.Ext);
                    List<StatValueModifier> statValueModifiers = null;
                    if (!buffAbility.StatsModifierGradesNullOrEmpty) 
                    {
                        statValueModifiers = new List<StatValueModifier>();
                        StatValueModifierGroup statValueModifierGroup = buffAbility.StatsModifierGradesList[Mathf.Max(0, Mathf.Min(grade - 1, buffAbility.StatsModifierGradesList.Count - 1))];
                        foreach (StatValueModifier statValueModifier in statValueModifierGroup.StatModifiersList)
                        {
                            // When a stat's relative range is random and its Max is below 1, the
                            // strategy is inverted. For a range of 0.7..0.9 under Max, the call
                            // therefore receives Min. All other stat modifiers use the strategy as
                            // given.
                            statValueModifiers.Add(FinalizeStateValueModifier(statValueModifier, statValueModifier.StatModifier.HasRelativeRandom && statValueModifier.StatModifier.RelativeRandom.ValueRange.Max < 1 ? InvertStrategy(strategy) : strategy));
                        }                        
                    }
                    // Each buff multiplier stays null when its grade list is empty, so the entry
                    // can tell "absent" apart from a rolled value.
                    float? damageMultiplier = null;
                    if (!buffAbility.DamageMultiplierGradesNullOrEmpty)
                    {
                        FloatRandom damageMultiplierGroup = buffAbility.DamageMultiplierGradesList[Mathf.Max(0, Mathf.Min(grade - 1, buffAbility.DamageMultiplierGradesList.Count - 1))];
                        damageMultiplier = OfflineRangeGenerator.FloatRandomToFloat(damageMultiplierGroup, strategy);
                    }
                    float? cooldownMultiplier = null;
                    if (!buffAbility.CooldownMultiplierGradesNullOrEmpty)
                    {
                        FloatRandom cooldownMultiplierGroup = buffAbility.CooldownMultiplierGradesList[Mathf.Max(0, Mathf.Min(grade - 1, buffAbility.CooldownMultiplierGradesList.Count - 1))];
                        cooldownMultiplier = OfflineRangeGenerator.FloatRandomToFloat(cooldownMultiplierGroup, strategy);
                    }
                    float? changeHealthMultiplier = null;
                    if (!buffAbility.ChangeHealthMultiplierGradesNullOrEmpty)
                    {
                        FloatRandom changeHealthMultiplierGroup = buffAbility.ChangeHealthMultiplierGradesList[Mathf.Max(0, Mathf.Min(grade - 1, buffAbility.ChangeHealthMultiplierGradesList.Count - 1))];
                        // The strategy is inverted only when both ends are at or below 0, as in
                        // -0.5..-0.2. A range that crosses zero, such as -0.2..0.3, keeps the
                        // original strategy.
                        bool isNegativeRange = changeHealthMultiplierGroup.ValueRange.Min <= 0 && changeHealthMultiplierGroup.ValueRange.Max <= 0;
                        changeHealthMultiplier = OfflineRangeGenerator.FloatRandomToFloat(changeHealthMultiplierGroup, isNegativeRange ? InvertStrategy(strategy) : strategy);
                    }
                    HuntersMarkDamageModifiers huntersMarkDamageModifiers = null;
                    if (!buffAbility.HuntersMarkGradesNullOrEmpty)
                    {
                        HuntersMarkDamageModifiers huntersMarkGroupDamageModifiersGroup = buffAbility.HuntersMarkGradesList[Mathf.Max(0, Mathf.Min(grade - 1, buffAbility.HuntersMarkGradesList.Count - 1))];
                        // The source and others modifiers are finalized separately, both with the
                        // unchanged strategy.
                        huntersMarkDamageModifiers = new HuntersMarkDamageModifiers(FinalizeValueModifier(huntersMarkGroupDamageModifiersGroup.Source, strategy), FinalizeValueModifier(huntersMarkGroupDamageModifiersGroup.Others, strategy));
                        
                    }
                    TargetHealthDependedDamageBonus targetHealthDependedDamageBonus = null;
                    if (!buffAbility.TargetHealthDependedDamageBonusGradesNullOrEmpty)
                    {
                        TargetHealthDependedDamageBonus targetHealthDependedDamageBonusGroup = buffAbility.TargetHealthDependedDamageBonusGradesList[Mathf.Max(0, Mathf.Min(grade - 1, buffAbility.TargetHealthDependedDamageBonusGradesList.Count - 1))];
                        // The min and max bonus modifiers are resolved independently, so the two
                        // are not checked against each other afterwards.
                        targetHealthDependedDamageBonus = new TargetHealthDependedDamageBonus(FinalizeValueModifier(targetHealthDependedDamageBonusGroup.Min, strategy), FinalizeValueModifier(targetHealthDependedDamageBonusGroup.Max, strategy));
                        
                    }
                    abilityEntry.SetExtension(BuffAbilityEntry.Ext, new BuffAbilityEntry(statValueModifiers, damageMultiplier, cooldownMultiplier, changeHealthMultiplier, huntersMarkDamageModifiers, targetHealthDependedDamageBonus));
                    break;
                case Ability.Types.Type.REVIVE:
                    ReviveAbility reviveAbility = ability.GetExtension(ReviveAbility.Ext);
                    ValueModifier changeHealthValueModifier = null;
                    if (!reviveAbility.ReviveHealthGradesNullOrEmpty)
                    {
                        // With no revive-health grades, the revive entry receives a null modifier.
                        ValueModifier healValueModifierGroup = reviveAbility.ReviveHealthGradesList[Mathf.Max(0, Mathf.Min(grade - 1, reviveAbility.ReviveHealthGradesList.Count - 1))];
                        changeHealthValueModifier = FinalizeValueModifier(healValueModifierGroup, strategy);
                    }
                    abilityEntry.SetExtension(ReviveAbilityEntry.Ext, new ReviveAbilityEntry(changeHealthValueModifier));
                    break;
                case Ability.Types.Type.DISABLE:
                    DisableAbility disableAbility = ability.GetExtension(DisableAbility.Ext);
                    float disableDuration = 0f;
                    if (!disableAbility.DisableDurationGradesNullOrEmpty)
                    {
                        FloatRandom disableDurationGroup = disableAbility.DisableDurationGradesList[Mathf.Max(0, Mathf.Min(grade - 1, disableAbility.DisableDurationGradesList.Count - 1))];
                        // Unlike the other cases, no strategy is passed here, so the caller's
                        // strategy does not affect the disable duration. The duration stays 0 when
                        // there are no grades.
                        disableDuration = OfflineRangeGenerator.FloatRandomToFloat(disableDurationGroup);
                    }
                    abilityEntry.SetExtension(DisableAbilityEntry.Ext, new DisableAbilityEntry(disableDuration));
                    break;
                case Ability.Types.Type.SUMMON:
                    SummonAbility summonAbility = ability.GetExtension(SummonAbility.Ext);
                    // No emptiness check here, so at least one summon grade is required. The
                    // requested grade is also forwarded to every summoned mob.
                    SummonGroup summonGroup = summonAbility.SummonGradesList[Mathf.Max(0, Mathf.Min(grade - 1, summonAbility.SummonGradesList.Count - 1))];
                    List<SummonInfo> summons = new List<SummonInfo>();
                    foreach (var summon in summonGroup.SummonsList)
                    {
                        // Mob count, lifetime, healable and select weight are passed only when the
                        // definition sets them, so unset values remain null.
                        summons.Add(new SummonInfo(summon.MobId, grade, mobCount: summon.HasMobCount ? summon.MobCount : default(int?), mobLifetime: summon.HasMobLifetime ? summon.MobLifetime : default(float?), healable: summon.HasHealable ? summon.Healable : default(bool?), selectWeight: summon.HasSelectWeight ? summon.SelectWeight : default(int?)));
                    }
                    abilityEntry.SetExtension(SummonAbilityEntry.Ext, new SummonAbilityEntry(summons));
                    break;
                case Ability.Types.Type.SHIELD:
                    ShieldAbility shieldAbility = ability.GetExtension(ShieldAbility.Ext);
                    // Requires at least one absorb grade. Each absorb modifier in the chosen group
                    // is resolved like a damage modifier, keeping its damage type.
                    DamageValueModifierGroup absorbDamageGroup = shieldAbility.AbsorbDamageGradesList[Mathf.Max(0, Mathf.Min(grade - 1, shieldAbility.AbsorbDamageGradesList.Count - 1))];
                    List<DamageValueModifier> absorbDamage = new List<DamageValueModifier>();
                    foreach (var absorbModifier in absorbDamageGroup.DamageModifiersList)
                    {
                        absorbDamage.Add(FinalizeDamageValueModifier(absorbModifier, strategy));
                    }
                    abilityEntry.SetExtension(ShieldAbilityEntry.Ext, new ShieldAbilityEntry(absorbDamage));
                    break;
                case Ability.Types.Type.TELEPORT:
                    TeleportAbility teleportAbility = ability.GetExtension(TeleportAbility.Ext);
                    // The return duration for the grade is rolled under the strategy; this case,
                    // too, has no emptiness check.
                    FloatRandom returnDurationRandom = teleportAbility.ReturnDurationGradesList[Mathf.Max(0, Mathf.Min(grade - 1, teleportAbility.ReturnDurationGradesList.Count - 1))];
                    abilityEntry.SetExtension(TeleportAbilityEntry.Ext, new TeleportAbilityEntry(OfflineRangeGenerator.FloatRandomToFloat(returnDurationRandom, strategy)));
                    break;
                case Ability.Types.Type.CHANGE_ATTACK_TARGET:
                    ChangeAttackTargetAbility changeAttackTargetAbility = ability.GetExtension(ChangeAttackTargetAbility.Ext);
                    // Resolved the same way as the teleport duration: the per-grade range is
                    // rolled with the caller's strategy.
                    FloatRandom changeTargetDurationRandom = changeAttackTargetAbility.ChangeTargetDurationGradesList[Mathf.Max(0, Mathf.Min(grade - 1, changeAttackTargetAbility.ChangeTargetDurationGradesList.Count - 1))];
                    float changeTargetDuration = OfflineRangeGenerator.FloatRandomToFloat(changeTargetDurationRandom, strategy);
                    abilityEntry.SetExtension(ChangeAttackTargetAbilityEntry.Ext, new ChangeAttackTargetAbilityEntry(changeTargetDuration));
                    break;
                case Ability.Types.Type.INVERT_UNIT_SIDE:
                    InvertUnitSideAbility invertUnitSideAbility = ability.GetExtension(InvertUnitSideAbility.Ext);
                    // Control duration uses the same per-grade lookup and strategy.
                    FloatRandom controlDurationRandom = invertUnitSideAbility.ControlDurationGradesList[Mathf.Max(0, Mathf.Min(grade - 1, invertUnitSideAbility.ControlDurationGradesList.Count - 1))];
                    float controlDuration = OfflineRangeGenerator.FloatRandomToFloat(controlDurationRandom, strategy);
                    abilityEntry.SetExtension(InvertUnitSideAbilityEntry.Ext, new InvertUnitSideAbilityEntry(controlDuration));
                    break;
                case Ability.Types.Type.CHAIN_PROJECTILE:
                    ChainProjectileAbility chainProjectileAbility = ability.GetExtension(ChainProjectileAbility.Ext);
                    
                    IList<float> damageReductions = null;
                    // Both reduction lists are checked for null and emptiness before indexing and
                    // remain null otherwise.
                    if (chainProjectileAbility.DamageReductionGradesList != null && chainProjectileAbility.DamageReductionGradesList.Count > 0)
                    {
                        int damageReductionIndex = Mathf.Max(0, Mathf.Min(grade - 1, chainProjectileAbility.DamageReductionGradesList.Count - 1));
                        // The reduction values are taken directly from the grade's list, with no
                        // random roll and no copy.
                        damageReductions = chainProjectileAbility.DamageReductionGradesList[damageReductionIndex].ValuesList;
                    }
                    
                    IList<float> disableReductions = null;
                    if (chainProjectileAbility.DisableReductionGradesList != null && chainProjectileAbility.DisableReductionGradesList.Count > 0)
                    {
                        int disableReductionIndex = Mathf.Max(0, Mathf.Min(grade - 1, chainProjectileAbility.DisableReductionGradesList.Count - 1));
                        disableReductions = chainProjectileAbility.DisableReductionGradesList[disableReductionIndex].ValuesList;
                    }
                    var entry = new ChainProjectileAbilityEntry(damageReductions, disableReductions);

                    abilityEntry.SetExtension(ChainProjectileAbilityEntry.Ext, entry);
                    break;
                case Ability.Types.Type.SILENCE:
                    SilenceAbility silenceAbility = ability.GetExtension(SilenceAbility.Ext);
                    // Silence duration uses the same per-grade lookup and strategy as the other
                    // duration-based abilities.
                    FloatRandom silenceDurationRandom = silenceAbility.SilenceDurationGradesList[Mathf.Max(0, Mathf.Min(grade - 1, silenceAbility.SilenceDurationGradesList.Count - 1))];
                    float silenceDuration = OfflineRangeGenerator.FloatRandomToFloat(silenceDurationRandom, strategy);
                    abilityEntry.SetExtension(SilenceAbilityEntry.Ext, new SilenceAbilityEntry(silenceDuration));
                    break;
                case Ability.Types.Type.SUBABILITY_CUSTOM_APPLY:
                    SubabilityCustomApplyAbility subabilityCustomApplyAbility = ability.GetExtension(SubabilityCustomApplyAbility.Ext);
                    // The duration is a plain per-grade float, with nothing to roll.
                    float duration = subabilityCustomApplyAbility.DurationGradesList[Mathf.Max(0, Mathf.Min(grade - 1, subabilityCustomApplyAbility.DurationGradesList.Count - 1))];
                    abilityEntry.SetExtension(SubabilityCustomApplyAbilityEntry.Ext, new SubabilityCustomApplyAbilityEntry(duration));
                    break;
                // These types carry no per-grade data, so the entry is returned with only its id,
                // sub-abilities and use chance.
                case Ability.Types.Type.STOP_EFFECTS:
                case Ability.Types.Type.SUBABILITY_WAVES:
                case Ability.Types.Type.EMPTY:
                    break;
                default:
                    // An unrecognised type is logged, but the entry is still returned, without any
                    // type-specific extension.
                    Logger.Error($"OfflineDataGenerator wrong type {ability.Type}");
                    break;
            }
            return abilityEntry;
        }
    }
}
