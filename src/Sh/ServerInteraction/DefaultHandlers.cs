/*
 * Builds a table from response type to a handler factory and hands out a fresh handler for each
 * incoming response. The constructor fills in the built-in routes. Add can register more routes or
 * replace an existing one afterwards, because later registrations overwrite earlier ones.
 * GetHandler is the only read path and falls back to the unknown-command handler.
 */
using System;
using System.Collections.Generic;
using Scripts.ServerInteraction.Commands;
using Sh.ClientCore.Scripts.ServerInteraction.Commands;
using Sh.ServerInteraction.Commands;
using Sh.Utils.Log;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// The handler of each response type that arrives outside a request's own callbacks; a type with
	/// no handler goes to UnknownCommandHandler. A new handler is made for every response, so one
	/// that works over several frames keeps its own state.
	/// </summary>
	public class DefaultHandlers
	{
		/// <summary>
		/// Stores factories rather than handler instances, so GetHandler can return a new object
		/// every time.
		/// </summary>
		private readonly Dictionary<BaseResponse.Types.Type, Func<IServerCommandHandler>> _handlers = new Dictionary<BaseResponse.Types.Type, Func<IServerCommandHandler>>();

		public DefaultHandlers()
		{
			// A STATUS or ERROR response only answers its request, whose own delegates read it.
			this.Add(BaseResponse.Types.Type.STATUS, delegate(BaseResponse response)
			{
			});
			// The response is only logged; nothing else is done for an ERROR arriving here.
			this.Add(BaseResponse.Types.Type.ERROR, delegate(BaseResponse response)
			{
				Logger.Warning("DefaultHandlers: ERROR response to command " + response.Number);
			});
			this.Add(BaseResponse.Types.Type.SUPER_EVENT_RESPONSE, SuperEventsCommand.Process);
			this.Add(BaseResponse.Types.Type.TRAVEL_MAP, TravelMapCommand.Process);
			this.Add(BaseResponse.Types.Type.INVASION, TravelMapCommand.ProcessInvasion);
			this.Add(BaseResponse.Types.Type.PVP_POINT_INFO, TravelMapCommand.PvpPointInfoProcess);
			// CreateHandler is taken as a Func<IServerCommandHandler>. SCOUT_PLAYER therefore gets
			// whatever handler that method builds, instead of the SimpleServerCommandHandler
			// wrapper used for plain process methods.
			this.Add(BaseResponse.Types.Type.SCOUT_PLAYER, ScoutPlayerCommand.CreateHandler);
			this.Add(BaseResponse.Types.Type.ACTIVE_SEASON_EVENT, SeasonEventsCommand.Process);
			this.Add(BaseResponse.Types.Type.SERVER_STOP_PLANNED, ServerPlannedStopCommand.Process);
			this.Add(BaseResponse.Types.Type.FULL_TOURNEY_INFO, TourneyCommands.ProcessFullInfo);
			this.Add(BaseResponse.Types.Type.TOURNEY_STATE, TourneyCommands.ProcessState);
			this.Add(BaseResponse.Types.Type.TOURNEY_SEASON_TOP, TourneyCommands.ProcessSeasonTop);
			this.Add(BaseResponse.Types.Type.TOURNEY_CURRENT_SEASON, TourneyCommands.ProcessCurrentSeason);
			this.Add(BaseResponse.Types.Type.TOURNEY_SEASONS_HISTORY, TourneyCommands.ProcessSeasonsHistory);
			this.Add(BaseResponse.Types.Type.TOURNEY_SHOP, TourneyCommands.ProcessShop);
			this.Add(BaseResponse.Types.Type.UNIT_TRAIN_RESULT, TrainResultCommand.Handle);
			this.Add(BaseResponse.Types.Type.TRAINING_COMPLETE, TrainingCompleteCommand.Process);
			this.Add(BaseResponse.Types.Type.TROPHY_STATE, TrophiesCommand.ProcessTrophyState);
			this.Add(BaseResponse.Types.Type.TROPHY_CHANGES, TrophiesCommand.ProcessTrophyChanges);
			this.Add(BaseResponse.Types.Type.TUTORIAL_STATE, TutorialCommand.ProcessTutorialState);
			this.Add(BaseResponse.Types.Type.TUTORIAL_STEP_REWARD, TutorialCommand.ProcessTutorialStepReward);
			this.Add(BaseResponse.Types.Type.TUTORIAL_ASSISTANTS_STATE, TutorialCommand.ProcessTutorialAssistantsState);
			this.Add(BaseResponse.Types.Type.SHOW_WINDOW, ShowWindowCommand.Process);
			this.Add(BaseResponse.Types.Type.NEW_DEFENDS, AttackLogCommand.ProcessNewDefends);
			// Main.Instance.Session is looked up when the response is handled, not here. These
			// lambdas therefore only need the session to exist by the time such a response
			// arrives. Each one reads its payload with GetExtension before passing it on.
			this.Add(BaseResponse.Types.Type.GIFTS_STATE, response => Main.Instance.Session.GiftsManager.Init(response.GetExtension(GiftsStateResponse.Cmd)));
			this.Add(BaseResponse.Types.Type.RATE_ME_STATE, RateMeCommands.ProcessState);
			this.Add(BaseResponse.Types.Type.NEW_GIFT_WAS_DELIVERED, response => Main.Instance.Session.GiftsManager.ReceivedGift(response.GetExtension(NewGiftWasDeliveredResponse.Cmd)));
			this.Add(BaseResponse.Types.Type.NOTIFICATION, response => Main.Instance.Session.Notifications.Process(response.GetExtension(Notification.Cmd)));
			this.Add(BaseResponse.Types.Type.FESTIVAL_CONTENT_STATE, response => Main.Instance.Session.Festival.ProcessContentState(response.GetExtension(FestivalContentStateResponse.Cmd)));
			this.Add(BaseResponse.Types.Type.CAPTCHA_STATE, response => Main.Instance.Session.Captcha.Process(response.GetExtension(CaptchaStateResponse.Cmd)));
		}

		public void Add(BaseResponse.Types.Type type, Action<BaseResponse> process)
		{
			// Captures process and wraps it in a new SimpleServerCommandHandler on every call.
			// Assigning through the indexer replaces any factory already set for type.
			this._handlers[type] = () => new SimpleServerCommandHandler(process);
		}

		public void Add(BaseResponse.Types.Type type, Func<IServerCommandHandler> createHandler)
		{
			this._handlers[type] = createHandler;
		}

		/// <summary>
		/// Runs the stored factory for type, so each call yields a separate handler. A type never
		/// added still gets a handler, built around UnknownCommandHandler.Process.
		/// </summary>
		public IServerCommandHandler GetHandler(BaseResponse.Types.Type type)
		{
			Func<IServerCommandHandler> createHandler;
			if (this._handlers.TryGetValue(type, out createHandler))
			{
				return createHandler();
			}
			return new SimpleServerCommandHandler(UnknownCommandHandler.Process);
		}
	}
}
