/*
 * Turns one ability entry into the strings that fill its description. GetValues collects the
 * values from the entry and its extensions, and Format and FormatPercent shape each one. Build
 * then puts them, in that order, into an empty info created from the raw one. Subclasses reuse
 * GetValues and Format.
 */
using System.Collections.Generic;
using Sh.Settings;
using Sh.UnityUI;

namespace Welrevel.UnityUI
{
	/// <summary>
	/// The values of one ability entry for its description's places, in order: use chance, damage,
	/// heal, stat changes, absorbed damage, revived health, durations.
	/// </summary>
	public class AbilityDescriptionReplacementsInfoBuilder : IAbilityDescriptionReplacementsBuilder
	{
		private readonly AbilityEntry _entry;

		public AbilityDescriptionReplacementsInfoBuilder(AbilityEntry entry)
		{
			_entry = entry;
		}

		public virtual AbilityDescriptionReplacementsInfo Build(AbilityDescriptionReplacementsInfo raw)
		{
			var result = raw.CreateEmpty();
			foreach (var value in GetValues(_entry))
			{
				result.Add(value);
			}
			return result;
		}

		protected static List<string> GetValues(AbilityEntry entry)
		{
			var values = new List<string>();
			// An extension the entry does not carry is skipped by the null checks below, so the
			// count of values varies with the entry, down to an empty list.
			if (entry.HasUseChance)
				values.Add(FormatPercent(entry.UseChance));

			var changeHealth = entry.GetExtension(ChangeHealthAbilityEntry.Ext);
			if (changeHealth != null)
			{
				// One value is added per damage entry, in list order, before the heal.
				foreach (var damage in changeHealth.DamageList)
					values.Add(Format(damage.DamageModifier));
				if (changeHealth.Heal != null)
					values.Add(Format(changeHealth.Heal));
			}
			var buff = entry.GetExtension(BuffAbilityEntry.Ext);
			if (buff != null)
			{
				foreach (var stat in buff.StatsModifiersList)
					values.Add(Format(stat.StatModifier));
			}
			var shield = entry.GetExtension(ShieldAbilityEntry.Ext);
			if (shield != null)
			{
				foreach (var absorb in shield.AbsorbDamageList)
					values.Add(Format(absorb.DamageModifier));
			}
			var revive = entry.GetExtension(ReviveAbilityEntry.Ext);
			if (revive != null)
				values.Add(Format(revive.ReviveHealth));
			var disable = entry.GetExtension(DisableAbilityEntry.Ext);
			// Durations keep at most one decimal: 3 becomes "3" and 1.5 stays "1.5".
			if (disable != null)
				values.Add(disable.DisableDuration.ToString("0.#"));
			var teleport = entry.GetExtension(TeleportAbilityEntry.Ext);
			if (teleport != null)
				values.Add(teleport.ReturnDuration.ToString("0.#"));
			return values;
		}

		/// <summary>
		/// An absolute value as a number, a relative one as a percent.
		/// </summary>
		protected static string Format(ValueModifier modifier)
		{
			// Absolute takes priority over AbsoluteRandom, which takes priority over Relative. A
			// random range with Min 3 and Max 5 prints as "3-5".
			if (modifier.HasAbsolute)
				return modifier.Absolute.ToString();
			if (modifier.HasAbsoluteRandom)
				return modifier.AbsoluteRandom.Min + "-" + modifier.AbsoluteRandom.Max;
			return FormatPercent(modifier.Relative);
		}

		private static string FormatPercent(float value)
		{
			// Scales a fraction to a percent and rounds it: 0.3 gives "30%". 0.125 gives 12.5,
			// which Mathf.RoundToInt rounds to the even 12, so the result is "12%".
			return UnityEngine.Mathf.RoundToInt(value * 100f) + "%";
		}
	}
}
