using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// The text that tells the player how a battle modifier changes the battle.
	/// </summary>
	public static class BattleModifiersLocalization
	{
		public static string GetLocalization(BattleModifier modifier)
		{
			switch (modifier.Type)
			{
				case BattleModifier.Types.BattleModifierType.OVERRIDE_BATTLE_TIME:
					var overrideTime = modifier.GetExtension<OverrideBattleTimeModifier>(OverrideBattleTimeModifier.Ext);
					return Localization.Get("LID.BattleModifier.OverrideBattleTime.$1", overrideTime != null ? overrideTime.BattleTime.ToString() : string.Empty);
				default:
					return string.Empty;
			}
		}
	}
}
