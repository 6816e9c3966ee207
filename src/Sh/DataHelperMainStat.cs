/*
 * Classifies an equipment piece's parameters into one main stat kind and extracts stat, time
 * reduction and damage data from parameter lists. The checks run in a fixed priority: a default
 * attack ability wins, then health stats (armor only), then production stats, then time reduction,
 * and otherwise the shared empty stat. Attack ability detection goes through the DataHelperAbility
 * given to SetData, so SetData must run before any call that reaches GetDefaultAttackAbilityEntry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Storage;

namespace Sh
{
	public class DataHelperMainStat
	{
		private DataHelperAbility _abilities;

		public DataHelperMainStat()
		{
		}

		public void SetData( DataHelperAbility abilities )
		{
			_abilities = abilities;
		}

		public IMainStat GetMainStat( StoredEquipment equipment )
		{
			// For equipment with a default attack, the list from GetFullEquipmentParameters, built
			// from the entry and DataHelper.Gemstones, replaces the raw parameters before
			// classifying. Other equipment is classified from its own parameters.
			if ( GetDefaultAttackAbilityEntry( equipment.Entry.ParametersList ) != null ) {
				IList<ParameterEntry> fullParametersWithGems = DataHelperEquipment.GetFullEquipmentParameters(
					equipment.Entry, DataHelper.Gemstones );
				return GetMainStat( fullParametersWithGems, (EquipmentType) equipment.Description.Type );
			}

			return GetMainStat( equipment.Entry.ParametersList, (EquipmentType) equipment.Description.Type );
		}

		public IMainStat GetMainStat( IList<ParameterEntry> parameters,
		                              EquipmentType equipmentType )
		{
			// Order matters: an armor piece carrying both an attack ability and health stats is
			// classified as damage, not health.
			if ( GetDefaultAttackAbilityEntry( parameters ) != null ) {
				return new MainStatDamage( parameters );
			}
			// Health counts only for armor; a non-armor piece with health stats moves on to the
			// production check.
			if ( equipmentType == EquipmentType.ARMOR_EQUIPMENT &&
			     GetHealthStatParameters( parameters ).Count > 0 ) {
				return new MainStatHealth( parameters );
			}
			if ( GetProductionStatParameters( parameters ).Count > 0 ) {
				return new MainStatProduction( parameters );
			}
			if ( GetTimeReductionParameter( parameters ) != null ) {
				return new MainStatTimeReduction( parameters );
			}
			return MainStatEmpty.Instance;
		}

		public DefaultAttackAbilityEntry GetDefaultAttackAbilityEntry(
			IList<ParameterEntry> parameters )
		{
			return _abilities.GetDefaultAttackAbilityEntry( parameters );
		}

		public TimeReductionParameterEntry GetTimeReductionParameter(
			IList<ParameterEntry> parameters )
		{
			ParameterEntry parameter =
				parameters.FirstOrDefault(
				                          ( element ) =>
				                          element.Type ==
				                          ParameterEntry.Types.Type.TIME_REDUCTION_PARAMETER );
			// Only the first time reduction parameter is used; a list without one yields null.
			return parameter != null
				       ? parameter.GetExtension( TimeReductionParameterEntry.Ext )
				       : null;
		}

		public IList<StatParameterEntry> FindStatParameters( IList<ParameterEntry> parameters,
		                                                     Func<StatParameterEntry, bool> predicate )
		{
			var result = new List<StatParameterEntry>();
			// A null list yields an empty result instead of throwing. Only STAT_PARAMETER entries
			// are unpacked and passed to the predicate.
			if ( parameters == null ) {
				return result;
			}
			foreach ( ParameterEntry entry in parameters ) {
				if ( entry.Type != ParameterEntry.Types.Type.STAT_PARAMETER ) {
					continue;
				}
				StatParameterEntry statEntry = entry.GetExtension( StatParameterEntry.Ext );
				if ( predicate( statEntry ) ) {
					result.Add( statEntry );
				}
			}
			return result;
		}

		public IList<StatParameterEntry> GetHealthStatParameters( IList<ParameterEntry> parameters )
		{
			return FindStatParameters( parameters,
			                           ( element ) =>
			                           element.StatsModifier.Type == UnitStat.HEALTH );
		}

		public IList<StatParameterEntry>
			GetProductionStatParameters( IList<ParameterEntry> parameters )
		{
			return FindStatParameters( parameters,
			                           ( element ) =>
			                           Units.Stats.UnitStatsHelper
			                                .IsProductionStat( element.StatsModifier.Type ) );
		}

		public IList<StatParameterEntry>
			GetMagicPowerStatParameters( IList<ParameterEntry> parameters )
		{
			return FindStatParameters( parameters,
			                           ( element ) =>
			                           element.StatsModifier.Type == UnitStat.MAGIC );
		}

		public Dictionary<DamageType, IntRange>
			GetDamageRanges( IList<ParameterEntry> parameters )
		{
			// Accumulates damage ranges per damage type from attack abilities and direct damage
			// parameters. A type seen more than once is combined with IntRange's + operator, so
			// the sources for one type add together.
			var result = new Dictionary<DamageType, IntRange>();
			foreach ( ParameterEntry entry in parameters ) {
				switch ( entry.Type ) {
					case ParameterEntry.Types.Type.UNKNOWN_PARAMETER:
						break;
					case ParameterEntry.Types.Type.STAT_PARAMETER:
						break;
					case ParameterEntry.Types.Type.ABILITY_PARAMETER:
						AbilityParameterEntry abilityParameterEntry =
							entry.GetExtension( AbilityParameterEntry.Ext );
						Ability ability = DataHelper.AbilityData.GetAbilityById(
							abilityParameterEntry.AbilityEntry.AbilityId );
						// Non-attack abilities add nothing to the damage ranges.
						if ( ability.Type == Ability.Types.Type.ATTACK ) {
							DefaultAttackAbilityEntry abilityEntry =
								abilityParameterEntry.AbilityEntry.GetExtension(
								                                                DefaultAttackAbilityEntry
								                                                	.Ext );
							foreach ( VariableDamage variableDamage in abilityEntry.DamageList ) {
								if ( result.ContainsKey( variableDamage.Type ) ) {
									result[variableDamage.Type] += variableDamage.ValueRange;
								}
								else {
									result[variableDamage.Type] = variableDamage.ValueRange;
								}
							}
						}
						break;
					case ParameterEntry.Types.Type.DAMAGE_PARAMETER:
						DamageParameterEntry extension =
							entry.GetExtension( DamageParameterEntry.Ext );
						if ( result.ContainsKey( extension.DamageModifier.Type ) ) {
							result[extension.DamageModifier.Type] +=
								extension.DamageModifier.ValueRange;
						}
						else {
							result[extension.DamageModifier.Type] =
								extension.DamageModifier.ValueRange;
						}
						break;
					case ParameterEntry.Types.Type.TIME_REDUCTION_PARAMETER:
						break;
					default:
						// Any parameter type without a case here throws, so new enum values need a
						// case.
						throw new ArgumentOutOfRangeException();
				}
			}
			return result;
		}
	}
}
