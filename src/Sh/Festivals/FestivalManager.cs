using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Festivals
{
	/// <summary>
	/// The festivals of the session.
	/// </summary>
	public class FestivalManager : ITimeDependentBehaviour
	{
		private readonly Dictionary<int, FestivalEntry> _festivals = new Dictionary<int, FestivalEntry>();

		public bool HasActiveFestival(int festivalId)
		{
			return _festivals.ContainsKey(festivalId);
		}

		public void StartFestival(Festival festival, int startTime, int endTime)
		{
			_festivals[festival.Id] = new FestivalEntry(festival, startTime, endTime);
		}

		/// <summary>
		/// The server's states of a running festival's contents: the festival of the settings starts
		/// with its first states, then each state updates the contents it applies to.
		/// </summary>
		public void ProcessContentState(FestivalContentStateResponse response)
		{
			if (!HasActiveFestival(response.FestivalId))
			{
				StartFestival(DataHelper.GetFestival(response.FestivalId), response.StartTime, response.EndTime);
			}
			foreach (FestivalContentState state in response.StatesList)
			{
				SetContentState(response.FestivalId, state);
			}
		}

		public void SetContentState(int festivalId, FestivalContentState state)
		{
			FestivalEntry festival;
			if (_festivals.TryGetValue(festivalId, out festival))
			{
				festival.Contents.ForEach(content => content.TryUpdateFromState(state));
			}
		}

		public void UpdateGameTime()
		{
			foreach (FestivalEntry festival in _festivals.Values)
			{
				festival.Contents.ForEach(content => content.UpdateGameTime());
			}
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.FestivalManager;
		}
	}
}
