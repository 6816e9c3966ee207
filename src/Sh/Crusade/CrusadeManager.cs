using System;
using Sh.UnityUI.Dialogs.Crusade.Terminal;

namespace Sh.Crusade
{
	/// <summary>
	/// The crusade state of the session.
	/// </summary>
	public class CrusadeManager : ITimeDependentBehaviour
	{
		/// <summary>
		/// Called when HasActive, IsEnabled or Price may have changed.
		/// </summary>
		public event Action ShortStateUpdated;

		/// <summary>
		/// Whether the player has a crusade running.
		/// </summary>
		public bool HasActive { get; private set; }

		/// <summary>
		/// The price of the next crusade; null when it is free.
		/// </summary>
		public ResourcesCollection Price { get; private set; }

		/// <summary>
		/// Crusades are on once their settings have come.
		/// </summary>
		public bool IsEnabled
		{
			get { return DataHelper.Crusade.MaxUnitsCount > 0; }
		}

		public bool IsRestrictedByThroneRoom()
		{
			return Game.LocationExists() && Game.Instance.Location.Rooms.GetThroneRoomGrade() < DataHelper.Crusade.MinThroneRoomGrade;
		}

		public void TryOpenUi()
		{
			if (!IsEnabled)
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Crusade.Disabled"));
				return;
			}
			if (IsRestrictedByThroneRoom())
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Crusade.ThroneRoomRequired.$1", DataHelper.Crusade.MinThroneRoomGrade));
				return;
			}
			Main.Instance.GuiManager.ShowDialog<CrusadeDialog>();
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.CrusadeManager;
		}

		public void Dispose()
		{
		}
	}
}
