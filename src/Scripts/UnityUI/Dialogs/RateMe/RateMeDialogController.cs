/*
 * Decides after each rating-state update from the server whether to queue the rating dialog, and
 * writes the user's choice back as a new state. The constructor subscribes Init to
 * RateMeCommands.OnStateInit, and Destroy must be called to unsubscribe it. Init keeps the state
 * and settings that CheckForShow and the dialog callbacks read later. Rating opens the store or
 * support depending on the score, postponing raises the shown count, and CheckForShow itself may
 * send an updated battle count.
 */
using Scripts.ServerInteraction.Commands;
using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;

namespace Scripts.UnityUI.Dialogs.RateMe
{
	public class RateMeDialogController
	{
		private RateMeState _state;

		private Sh.Settings.GlobalSettings.Types.RateMeDialogSettings _settings;

		public RateMeDialogController()
		{
			RateMeCommands.OnStateInit += Init;
		}

		private void Init(RateMeState state)
		{
			_state = state;
			_settings = DataHelper.GlobalSettings.RateMeDialogSettings;
			if (_settings.Enable && CheckForShow())
			{
				Main.Instance.GuiManager.DialogsQueue.ShowQueuedDialog<RateMeDialog>(delegate(BaseDialog dialog)
				{
					(dialog as RateMeDialog).Init(OnDelayClicked, OnRateClicked);
				});
			}
		}

		private void OnRateClicked(int rating)
		{
			if (rating >= _settings.MinRatingForSuccessShow)
			{
				DeviceUtils.OpenStoreOnApplication();
			}
			else
			{
				ShowSupportWindow();
			}
			SendRatedState(rating);
		}

		private void SendRatedState(int rating)
		{
			// Arguments follow the order used in UpdateBattlesCount: last shown time, rated flag,
			// rating, shown count, client version, battles since last shown. A rating therefore
			// resets the shown count to 1 and the battle count to 0.
			RateMeState state = new RateMeState(GameTime.ServerTime, true, rating, 1, BuildVersion.Version, 0);
			RateMeCommands.SendState(state);
		}

		private static void ShowSupportWindow()
		{
			MRGSWrapper.OpenSupportOnMakeRequestCategory();
		}

		private void OnDelayClicked()
		{
			// Keeps any earlier rating but clears the rated flag, and raises the shown count by
			// one, starting at 1 when none is stored.
			RateMeState state = new RateMeState(GameTime.ServerTime, false, (_state != null && _state.HasRating) ? new int?(_state.Rating) : null, (_state != null && _state.HasShownCount) ? new int?(_state.ShownCount + 1) : new int?(1), BuildVersion.Version, 0);
			RateMeCommands.SendState(state);
		}

		private bool CheckForShow()
		{
			BattleResult battleResult = Main.Instance.Session.LastBattleResult.Get();
			if (battleResult == null)
			{
				return false;
			}
			// A first showing happens only after a PvE win at a travel point at or past
			// LastPassedPve whose zone is DEFAULT. With LastPassedPve 10, a win at point 9 is
			// rejected and a win at point 12 in a default zone passes.
			if (_state == null || _state.LastShownTime == 0)
			{
				if (battleResult.InitialState.BattleType == Sh.Settings.BattleType.PVE_BATTLE_TYPE && battleResult.Result == Sh.Settings.BattleResultType.WIN)
				{
					if (battleResult.InitialState.TravelPointId < _settings.LastPassedPve)
					{
						return false;
					}
					TravelPoint travelPoint = DataHelper.GetTravelPointById(battleResult.InitialState.TravelPointId);
					if (travelPoint != null)
					{
						TravelZone travelZoneFromPoint = DataHelper.GetTravelZoneFromPoint(travelPoint);
						if (travelZoneFromPoint != null)
						{
							return travelZoneFromPoint.Type == Sh.Settings.TravelZone.Types.ZoneType.DEFAULT;
						}
					}
				}
				return false;
			}
			if (_state.ShownCount >= _settings.MaxShowCount)
			{
				return false;
			}
			// After a rating, the dialog comes back only for a low score, on a different build,
			// once enough battles have passed.
			if (_state.WasRated)
			{
				if (_state.Rating >= _settings.MinRatingForSuccessShow)
				{
					return false;
				}
				if (_state.LastClientVersion == BuildVersion.Version)
				{
					return false;
				}
				// With NewVersionBattleCount 3 and a stored count of 0, successive calls see 1<3
				// and 2<3 and store 1, then 2. The next call tests 3<3, which fails, so the dialog
				// shows.
				if (_state.BattlesFromLastShown + 1 < _settings.NewVersionBattleCount)
				{
					UpdateBattlesCount();
					return false;
				}
				return true;
			}
			// Unrated but postponed: the dialog shows again once NextShowDelay has passed since
			// the last showing.
			return _state.LastShownTime + _settings.NextShowDelay < GameTime.ServerTime;
		}

		private void UpdateBattlesCount()
		{
			// Copies every stored field, leaving absent ones null, and raises only the battle
			// count, which starts at 1 when none is stored.
			RateMeState state = ((_state != null) ? new RateMeState(_state.HasLastShownTime ? new int?(_state.LastShownTime) : ((int?)null), _state.HasWasRated ? new bool?(_state.WasRated) : ((bool?)null), _state.HasRating ? new int?(_state.Rating) : ((int?)null), _state.HasShownCount ? new int?(_state.ShownCount) : ((int?)null), _state.LastClientVersion, (!_state.HasBattlesFromLastShown) ? new int?(1) : new int?(_state.BattlesFromLastShown + 1)) : new RateMeState(null, null, null, null, null, 1));
			RateMeCommands.SendState(state);
		}

		public void Destroy()
		{
			RateMeCommands.OnStateInit -= Init;
		}
	}
}
