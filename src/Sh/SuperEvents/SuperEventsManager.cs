using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;

namespace Sh.SuperEvents
{
	/// <summary>
	/// The super events of the session.
	/// </summary>
	public class SuperEventsManager : ITimeDependentBehaviour
	{
		private readonly List<SuperEvent> _events = new List<SuperEvent>();

		/// <summary>
		/// A new event (by id) is kept and announced with its character's name.
		/// </summary>
		public void AddNewEvent(SuperEventResponse response)
		{
			SuperEvent superEvent = response.SuperEvent;
			if (superEvent == null || _events.Any(item => item.Id == superEvent.Id))
				return;
			_events.Add(superEvent);
			Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.SuperEvent." + superEvent.Type, superEvent.Character.Character.Name));
		}

		public void UpdateGameTime()
		{
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.SuperEventsManager;
		}

		public void Dispose()
		{
			_events.Clear();
		}
	}
}
