/*
 * A loss-recovery element that lists recovered portal spells in the dialog and adds each one with
 * its count to the travel map's portal.
 */
using System.Collections.Generic;
using Sh.Portal;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.Utils.Log;


namespace Sh
{
	public class PortalSpellRecoveryElement : ILossRecoveryElement
	{
		private readonly IList<RecoveredSpell> _spells;
		
		public  PortalSpellRecoveryElement(IList<RecoveredSpell> spells)
		{
			_spells = spells;
		}
		
		public void ShowInDialog(ILossRecoveryNotificationView dialog)
		{
			foreach (var resource in _spells)
			{
				var spell = DataHelper.Portal.GetSpell(resource.Id);
				// Spells not found in the portal settings are left out of the dialog, but Apply
				// still adds them.
				if (spell == null)
					continue;
				
				dialog.AddSpell(spell.Icon, resource.Count);
			}
		}
		
		public void Apply()
		{
			// Nothing is applied when Game.IsNotOurNormalLocation is true, and a missing portal is
			// logged and skips all spells.
			if (Game.IsNotOurNormalLocation())
				return;
			
			PortalController portal = Main.Instance.TravelMap.Portal;
			if (portal == null)
			{
				Logger.Error("PortalSpellRecoveryElement.Apply: portal == null");
				return;
			}
			
			foreach (var spell in _spells)
			{
				portal.AddPortalSpell(spell.Id, spell.Count);
			}
		}
	}
}
