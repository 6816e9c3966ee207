/*
 * A loss-recovery element that shows the icon and count of each known recovered spell, and puts
 * all the spells into the spell factory room unless Game.IsNotOurNormalLocation is true.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.Utils.Log;
using Sh.Rooms;
using Sh.Rooms.SpellFactory;



namespace Sh
{
	public class SpellsRecoveryElement : ILossRecoveryElement
	{
		private readonly IList<RecoveredSpell> _spells;
		
		public  SpellsRecoveryElement(IList<RecoveredSpell> spells)
		{
			_spells = spells;
		}
		
		public void ShowInDialog(ILossRecoveryNotificationView dialog)
		{
			foreach (var resource in _spells)
			{
				Settings.Spell spell = DataHelper.Spells.GetSpell(resource.Id);
				// Unknown spell ids are left out of the dialog only; Apply still adds them.
				if (spell == null)
					continue;
				
				dialog.AddSpell(spell.Icon, resource.Count);
			}
		}
		
		public void Apply()
		{
			if (Game.IsNotOurNormalLocation())
				return;
			
			RoomBase room = Game.Instance.Location.Rooms.GetRoomByType(Room.Types.Type.SPELL_FACTORY);
			if (room == null)
			{
				Logger.Error("SpellsRecoveryElement.Apply: room == null");
				return;
			}
			
			SpellFactoryRoom spellFactory = room.GetSpellFactory();
			if (spellFactory == null)
			{
				Logger.Error("SpellsRecoveryElement.Apply: spellFactory == null");
				return;
			}
			
			foreach (var spell in _spells)
			{
				int remaining = spell.Count;
				// Each spell fills free factory slots one at a time, and any rest is added as a
				// reward; e.g. count 5 with 2 free slots gives 2 slot additions and
				// AddSpellFromReward with 3.
				while (spellFactory.HasFreeSlots() && remaining > 0)
				{
					spellFactory.AddSpellToFreeSlot(spell.Id);
					remaining--;
				}
				
				if (remaining > 0)
					spellFactory.AddSpellFromReward(spell.Id, remaining);
			}
		}
	}
}
