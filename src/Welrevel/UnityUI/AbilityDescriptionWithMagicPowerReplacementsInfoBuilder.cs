/*
 * Builds the same description values as its base class, but scales each plain number by the unit's
 * magic power and gives the result the colour passed in.
 */
using Sh.Settings;
using Sh.UnityUI;

namespace Welrevel.UnityUI
{
	/// <summary>
	/// The entry's values raised by the unit's magic power (in percent), in the upgrade colour.
	/// </summary>
	public class AbilityDescriptionWithMagicPowerReplacementsInfoBuilder : AbilityDescriptionReplacementsInfoBuilder
	{
		private readonly AbilityEntry _entry;
		private readonly int _magicPower;
		private readonly string _color;

		public AbilityDescriptionWithMagicPowerReplacementsInfoBuilder(AbilityEntry entry, int magicPower, string color)
			: base(entry)
		{
			_entry = entry;
			_magicPower = magicPower;
			_color = color;
		}

		public override AbilityDescriptionReplacementsInfo Build(AbilityDescriptionReplacementsInfo raw)
		{
			var result = new AbilityDescriptionReplacementsInfo(_color);
			foreach (var value in GetValues(_entry))
			{
				float number;
				// Only strings that parse as numbers are scaled. With magic power 25, "40" becomes
				// 40*125/100 = 50, while "30%" and "3-5" pass through unchanged.
				result.Add(float.TryParse(value, out number) ? UnityEngine.Mathf.RoundToInt(number * (100 + _magicPower) / 100f).ToString() : value);
			}
			return result;
		}
	}
}
