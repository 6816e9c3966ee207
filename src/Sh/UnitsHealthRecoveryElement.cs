/*
 * A loss-recovery element that adds nothing to the dialog and, unless Game.IsNotOurNormalLocation
 * is true, passes each unit's base health with modifiers to DeltaCurrent on its current health.
 */
using System.Collections.Generic;
using Sh.Settings;
using Sh.UnityUI;
using Sh.Utils.Log;
using Sh.Units;


namespace Sh
{
	public class UnitsHealthRecoveryElement : ILossRecoveryElement
	{
		private readonly IList<Unit> _units;
		
		public  UnitsHealthRecoveryElement(IList<Unit> units)
		{
			_units = units;
		}
		
		public void ShowInDialog(ILossRecoveryNotificationView dialog)
		{
		}
		
		public void Apply()
		{
			if (Game.IsNotOurNormalLocation())
				return;
			
			foreach (var unit in _units)
			{
				unit.GetStats().DeltaCurrent(UnitStat.HEALTH, unit.GetStats().GetBaseWithModifiers(UnitStat.HEALTH), true);
			}
		}
	}
}
