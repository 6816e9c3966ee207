/*
 * Builds localized, colored description text for an ability and its sub-abilities and writes it
 * into a UI Text label. Static helpers flatten an ability tree depth-first (root first, then each
 * child's subtree). CreateDescriptionBuilder turns that list into AbilityDescriptionBuilder
 * elements: either one aggregated element under the root description, or one element per ability
 * with its own description. The Init methods create one or more builders (default values,
 * generated min/max entries, magic-power variants), merge them with format strings such as
 * "{0}-{1}" or "{0} ({1})", and call Build once to get the final string.
 */
using Sh;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sh.Storage;
using Sh.Ext;
using Sh.ServerInteraction;
using Sh.ServerInteraction.OfflineMode.Generators;
using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Welrevel.UnityUI
{
	public class AbilityDescription : MonoBehaviour
	{
		[SerializeField] private Text _textLabel;

		[SerializeField]
		private string _usualColor = "#D2F5CAFF";

		[SerializeField]
		private string _valuesColor = "#FFFB36FF";

		[SerializeField]
		private string _upgradeValuesColor = "#36FB36FF";

		public string ValuesColor => _valuesColor;

		/// <summary>
		/// A null entry returns false without reading ability data; otherwise the entry is resolved
		/// to its Ability and the overload decides.
		/// </summary>
		public static bool AbilityHasDescription(AbilityEntry abilityEntry)
		{
			if(abilityEntry == null)
			{
				return false;
			}

			var ability = DataHelper.AbilityData.GetAbilityByEntry(abilityEntry);
			return AbilityHasDescription(ability);
		}

		public static bool AbilityHasDescription(Ability ability)
		{
			if(ability == null)
			{
				return false;
			}

			if(!string.IsNullOrEmpty(ability.Description))
			{
				return true;
			}

			// Falls back to the whole sub-ability tree, so a root without text still counts when
			// any descendant has one. The list repeats the root, which already failed the check.
			return GetAbilityWithAllSubabilities(ability).Any(ability1 => !string.IsNullOrEmpty(ability1.Description));
		}

		/// <summary>
		/// Each default element is paired by index with its magic-power element under the format
		/// "{0} ({1})", the default builder supplying {0}.
		/// </summary>
		public void InitWithMagicPower(AbilityEntry abilityEntry, int magicPower)
		{
			var defaultBuilder = CreateDefaultBuilder(abilityEntry);
			var magicPowerBuilder = CreateMagicPowerBuilder(abilityEntry, magicPower);
			_textLabel.text = defaultBuilder.Merge(magicPowerBuilder, "{0} ({1})").Build();
		}

		/// <summary>
		/// Unlike the builder-based methods, this concatenates every ability in the tree, with no
		/// check for empty descriptions, and fills placeholders with "*" instead of values.
		/// </summary>
		public void InitWithAbility(Ability ability)
		{
			var list = GetAbilityWithAllSubabilities(ability);
			var result = new StringBuilder();
			foreach(var ability1 in list)
			{
				result.Append(AbilityDescriptionFormatter.ReplaceAllPlaceholdersToValue(Localization.Get(ability1.Description), "*", _valuesColor));
			}
			_textLabel.text = result.ToString();
		}

		public void InitWithString(string value)
		{
			_textLabel.text = value;
		}

		/// <summary>
		/// Elements are paired by index: min elements beyond max's count are built unmerged, and
		/// extra max elements are ignored.
		/// </summary>
		public void InitMerged(AbilityEntry min, AbilityEntry max, string format)
		{
			var defaultMinBuilder = CreateDefaultBuilder(min);
			var defaultMaxBuilder = CreateDefaultBuilder(max);
			_textLabel.text = defaultMinBuilder.Merge(defaultMaxBuilder, format).Build();
		}

		/// <summary>
		/// Merge returns its receiver, so mergedDefaultBuilder is defaultMinBuilder itself; its
		/// elements end up carrying two recorded merges, min/max first and then magic power.
		/// </summary>
		public void InitMergedWithMagicPower(AbilityEntry min, AbilityEntry max, string format, int magicPower)
		{
			var defaultMinBuilder = CreateDefaultBuilder(min);
			var defaultMaxBuilder = CreateDefaultBuilder(max);
			var mergedDefaultBuilder = defaultMinBuilder.Merge(defaultMaxBuilder, format);

			var magicPowerBuilder = CreateMagicPowerBuilder(min, magicPower);

			_textLabel.text = mergedDefaultBuilder.Merge(magicPowerBuilder, "{0} ({1})").Build();
		}

		/// <summary>
		/// Ignores the entry's own values. It generates the lowest and highest entries for the
		/// given grade and shows them as a "{0}-{1}" range.
		/// </summary>
		public void InitAndUseAbilityInsteadOfEntry(AbilityEntry abilityEntry, int grade)
		{
			var ability = DataHelper.AbilityData.GetAbilityByEntry(abilityEntry);
			var minEntry = OfflineDataGenerator.GenerateAbilityEntry(ability, grade, GeneratorStrategy.Min);
			var maxEntry = OfflineDataGenerator.GenerateAbilityEntry(ability, grade, GeneratorStrategy.Max);

			var defaultMinBuilder = CreateDefaultBuilder(minEntry);
			var defaultMaxBuilder = CreateDefaultBuilder(maxEntry);
			var mergedDefaultBuilder = defaultMinBuilder.Merge(defaultMaxBuilder, "{0}-{1}");

			_textLabel.text = mergedDefaultBuilder.Build();
		}

		/// <summary>
		/// Shows the current-grade range in the values color, followed by the next-grade range in
		/// the upgrade color, joined as "{0} {1}". For example, currentGrade 3 generates min and
		/// max entries for grades 3 and 4.
		/// </summary>
		public void InitForUpgrade(AbilityEntry currentEntry, int currentGrade)
		{
			var ability = DataHelper.AbilityData.GetAbilityByEntry(currentEntry);

			var minEntry = OfflineDataGenerator.GenerateAbilityEntry(ability, currentGrade, GeneratorStrategy.Min);
			var minCurrentDefaultBuilder = CreateDefaultBuilder(minEntry, _valuesColor);

			var maxEntry = OfflineDataGenerator.GenerateAbilityEntry(ability, currentGrade, GeneratorStrategy.Max);
			var maxCurrentDefaultBuilder = CreateDefaultBuilder(maxEntry, _valuesColor);

			var minUpgradedEntry = OfflineDataGenerator.GenerateAbilityEntry(ability, currentGrade + 1, GeneratorStrategy.Min);
			var minUpgradedDefaultBuilder = CreateDefaultBuilder(minUpgradedEntry, _upgradeValuesColor);

			var maxUpgradedEntry = OfflineDataGenerator.GenerateAbilityEntry(ability, currentGrade + 1, GeneratorStrategy.Max);
			var maxUpgradedDefaultBuilder = CreateDefaultBuilder(maxUpgradedEntry, _upgradeValuesColor);

			var currentMergedDefaultBuilder = minCurrentDefaultBuilder.Merge(maxCurrentDefaultBuilder, "{0}-{1}");
			var upgradedMergedDefaultBuilder = minUpgradedDefaultBuilder.Merge(maxUpgradedDefaultBuilder, "{0}-{1}");

			// Must be set before Build. MergeInfo keeps a reference to these raw replacements and
			// passes them to the upgraded elements' Combine only when Build runs.
			upgradedMergedDefaultBuilder.RawReplacements.SetCustomValuedLid("LID.AbilityDescription.CompareValue");

			_textLabel.text = currentMergedDefaultBuilder.Merge(upgradedMergedDefaultBuilder, "{0} {1}").Build();
		}

		/// <summary>
		/// Pre-order list of an entry and all nested SubAbilitiesList entries; a non-null entry
		/// always yields at least itself.
		/// </summary>
		private static List<AbilityEntry> GetAbilityWithAllSubabilities(AbilityEntry abilityEntry)
		{
			var list = new List<AbilityEntry>();
			RecursivelyAddSubAbilities(abilityEntry, list);
			return list;
		}

		private static void RecursivelyAddSubAbilities(AbilityEntry abilityEntry, List<AbilityEntry> list)
		{
			list.Add(abilityEntry);
			foreach(var entry in abilityEntry.SubAbilitiesList)
			{
				RecursivelyAddSubAbilities(entry, list);
			}
		}

		private static List<Ability> GetAbilityWithAllSubabilities(Ability ability)
		{
			var list = new List<Ability>();
			RecursivelyAddSubAbilities(ability, list);
			return list;
		}

		/// <summary>
		/// Each sub-ability id is resolved through DataHelper. The ability data must contain no
		/// cycles, because a cycle would recurse without end.
		/// </summary>
		private static void RecursivelyAddSubAbilities(Ability ability, ICollection<Ability> list)
		{
			list.Add(ability);
			foreach(var subabilityId in ability.SubAbilitiesList)
			{
				RecursivelyAddSubAbilities(DataHelper.AbilityData.GetAbilityById(subabilityId), list);
			}
		}

		/// <summary>
		/// The root ability's AggregateSubAbilityLocalizations flag picks the layout. When it is
		/// set, one element uses the root description and collects replacement builders for the
		/// root and every descendant in tree order. Otherwise there is one element per ability in
		/// the tree whose own description is non-empty. The factory decides which values fill the
		/// placeholders.
		/// </summary>
		private static AbilityDescriptionBuilder CreateDescriptionBuilder(AbilityEntry rootAbilityEntry, string replacementsColor,
			Func<AbilityEntry, IAbilityDescriptionReplacementsBuilder> createReplacementsBuilder)
		{
			var builder = new AbilityDescriptionBuilder(replacementsColor);

			var list = GetAbilityWithAllSubabilities(rootAbilityEntry);
			if(list.Count == 0)
			{
				Debug.LogWarning("Empty abilities list");
				return builder;
			}

			var ability = DataHelper.AbilityData.GetAbilityById(rootAbilityEntry.AbilityId);
			var description = ability.Description;

			// An aggregated root without a description returns a builder with no elements, so
			// Build yields an empty string.
			if(ability.AggregateSubAbilityLocalizations && string.IsNullOrEmpty(description))
			{
				Debug.LogWarning("Empty root ability description in ability: " + rootAbilityEntry.AbilityId);
				return builder;
			}

			if(ability.AggregateSubAbilityLocalizations)
			{
				var rootReplacements = createReplacementsBuilder(rootAbilityEntry);
				var aggregateBuilder = new AbilityDescriptionBuilderElement(rootReplacements, description); //main

				// Starts at 1 because index 0 is the root, which was already passed to the
				// constructor.
				for(var i = 1; i < list.Count; i++) //subabilities
				{
					var entry = list[i];
					aggregateBuilder.Append(createReplacementsBuilder(entry));
				}

				builder.Add(aggregateBuilder);

				return builder;
			}

			// Abilities without text add no element, so element indices count only described
			// abilities.
			foreach(var entry in list)
			{
				var currentAbility = DataHelper.AbilityData.GetAbilityByEntry(entry);
				if(string.IsNullOrEmpty(currentAbility.Description))
				{
					continue;
				}
				var replacement = createReplacementsBuilder(entry);
				builder.Add(new AbilityDescriptionBuilderElement(replacement, currentAbility.Description));
			}
			return builder;
		}

		private AbilityDescriptionBuilder CreateDefaultBuilder(AbilityEntry rootAbilityEntry)
		{
			return CreateDefaultBuilder(rootAbilityEntry, _valuesColor);
		}

		public static AbilityDescriptionBuilder CreateDefaultBuilder(AbilityEntry rootAbilityEntry, string color)
		{
			return CreateDescriptionBuilder(rootAbilityEntry, color, abilityEntry => new AbilityDescriptionReplacementsInfoBuilder(abilityEntry));
		}

		private AbilityDescriptionBuilder CreateMagicPowerBuilder(AbilityEntry rootAbilityEntry, int magicPower)
		{
			// The usual color goes to the builder's raw replacements; each per-entry builder gets
			// the magic power and the upgrade color.
			return CreateDescriptionBuilder(rootAbilityEntry, _usualColor, abilityEntry => new AbilityDescriptionWithMagicPowerReplacementsInfoBuilder(abilityEntry, magicPower, _upgradeValuesColor));
		}
	}
}
