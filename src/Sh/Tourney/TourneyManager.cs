using System;
using Sh.ServerInteraction;
using Sh.Tourney.States;

namespace Sh.Tourney
{
	/// <summary>
	/// The tourney state of the session: seasons, tops, the player's participation.
	/// </summary>
	public class TourneyManager : ITimeDependentBehaviour
	{
		private ITourneyState _state = new TourneyStateAvailable();

		public TourneyCommonState Common { get; private set; }

		/// <summary>
		/// Raised after each state from the server, so the shown tourney dialogs follow it.
		/// </summary>
		public event Action StateChanged;

		public TourneyDataHolder<TourneySeasonTopResponse> FullTops { get; private set; }

		public TourneyDataHolder<CurrentTourneySeasonInfo> CurrentSeasonState { get; private set; }

		public TourneyDataHolder<TourneySeasonsHistoryResponse> History { get; private set; }

		private readonly TourneyDataHolder<TourneyShopEntry> _shop = new TourneyDataHolder<TourneyShopEntry>();

		public TourneyManager()
		{
			Common = new TourneyCommonState();
			FullTops = new TourneyDataHolder<TourneySeasonTopResponse>();
			CurrentSeasonState = new TourneyDataHolder<CurrentTourneySeasonInfo>();
			History = new TourneyDataHolder<TourneySeasonsHistoryResponse>();
		}

		public ITourneyState GetState()
		{
			return _state;
		}

		public void ProcessFullInfo(FullTourneyInfoResponse response)
		{
			ProcessState(response.PlayerTourneyState);
			CurrentSeasonState.Process(response.CurrentSeasonInfo);
			if (response.HasShopEntry)
			{
				ProcessShop(response.ShopEntry);
			}
		}

		/// <summary>
		/// A state with an unavailability reason closes the tourney; a running or finished tourney
		/// opens its active dialog; any other opens the prepare dialog.
		/// </summary>
		public void ProcessState(TourneyState state)
		{
			if (state == null)
			{
				return;
			}
			Common.Process(state);
			_state = state.HasUnavailable
				? new States.TourneyStateUnavailable(state.Unavailable.Reason)
				: state.Type == TourneyStateType.TOURNEY_STATE_ACTIVE || state.Type == TourneyStateType.TOURNEY_STATE_FINISHED
					? new TourneyStateActive(state.Type == TourneyStateType.TOURNEY_STATE_FINISHED)
					: new TourneyStateAvailable();
			if (StateChanged != null)
			{
				StateChanged();
			}
		}

		public void ProcessShop(TourneyShopEntry shopEntry)
		{
			_shop.Process(shopEntry);
		}

		public void TryOpenUi()
		{
			_state.GetUiHelper().TryOpenUi();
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
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.TourneyManager;
		}

		public void Dispose()
		{
			_state = new TourneyStateAvailable();
		}
	}
}
