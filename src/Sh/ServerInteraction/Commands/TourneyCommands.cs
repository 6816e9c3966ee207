/*
 * Turns tourney replies into updates of the session's tourney manager and builds the tourney
 * requests the client sends. Each Process method pulls its typed extension out of a BaseResponse
 * and hands it to one part of TourneyManager: full info, player state, season tops, current
 * season, history or shop. Most request methods either just send through ServerConnector.Send, or
 * attach caller callbacks to the request before sending. Season leaders and season history are
 * instead fetched with plain GET requests under a "static" path. Callbacks passed by callers
 * receive the reply for that request.
 */
using Sh.UI;
using Sh.Utils.Log;
using System;
using System.Collections.Generic;

namespace Sh.ServerInteraction.Commands
{
public static class TourneyCommands
{
	public static void ProcessFullInfo(BaseResponse data)
	{
		FullTourneyInfoResponse response = data.GetExtension(FullTourneyInfoResponse.Cmd);
		Main.Instance.Session.TourneyManager.ProcessFullInfo(response);
	}

	public static void ProcessState(BaseResponse data)
	{
		TourneyStateResponse response = data.GetExtension(TourneyStateResponse.Cmd);
		// Only the PlayerTourneyState part of the reply reaches the manager.
		Main.Instance.Session.TourneyManager.ProcessState(response.PlayerTourneyState);
	}

	public static void ProcessSeasonTop(BaseResponse data)
	{
		TourneySeasonTopResponse response = data.GetExtension(TourneySeasonTopResponse.Cmd);
		Main.Instance.Session.TourneyManager.FullTops.Process(response);
	}

    public static void ProcessCurrentSeason(BaseResponse data)
    {
        var response = data.GetExtension(TourneyCurrentSeasonResponse.Cmd);
        // Only CurrentSeasonInfo is passed on.
        Main.Instance.Session.TourneyManager.CurrentSeasonState.Process(response.CurrentSeasonInfo);
    }

	public static void ProcessSeasonsHistory(BaseResponse data)
	{
		TourneySeasonsHistoryResponse response = data.GetExtension(TourneySeasonsHistoryResponse.Cmd);
		Main.Instance.Session.TourneyManager.History.Process(response);
	}

	public static void ProcessShop(BaseResponse data)
	{
		TourneyShopResponse response = data.GetExtension(TourneyShopResponse.Cmd);
		// Only ShopEntry is passed on.
		Main.Instance.Session.TourneyManager.ProcessShop(response.ShopEntry);
	}

	public static void RequestShop(Action<BaseResponse> onResult)
	{
		EmptyGameRequest request = new EmptyGameRequest(BaseRequest.Types.Type.GET_TOURNEY_SHOP);
		// Success goes to the caller's callback, but failure goes to OnGetShopFailedDelegate,
		// which only logs, so the caller is not told of an error.
		request.SetAnyResponseCompleteDelegate(onResult, OnGetShopFailedDelegate);
		ServerConnector.Instance.Send(request);
	}

	public static void RequestRefreshReplaceableGoodsInTourneyShop()
	{
		// Carries no payload and sets no callbacks.
		EmptyGameRequest request = new EmptyGameRequest(BaseRequest.Types.Type.UPDATE_TOURNEY_SHOP_REPLACEABLE_GOODS);
		ServerConnector.Instance.Send(request);
	}

	public static void SendBuyShopGood(int shopGoodId)
	{
		// The request body carries only the good's id.
		ExtendedGameRequest<BuyShopGoodRequest> request = new ExtendedGameRequest<BuyShopGoodRequest>(
			BaseRequest.Types.Type.BUY_TOURNEY_SHOP_GOOD, BuyShopGoodRequest.Cmd,
			new BuyShopGoodRequest(shopGoodId));
		ServerConnector.Instance.Send(request);
	}

	public static void RequestFullTourneyInfo()
	{
		EmptyGameRequest request = new EmptyGameRequest(BaseRequest.Types.Type.GET_FULL_TOURNEY_INFO);
		ServerConnector.Instance.Send(request);
	}

	/// <summary>
	/// The version travels in the request body, and this overload lets the caller react to the
	/// reply, unlike the parameterless overload that only sends.
	/// </summary>
	public static void RequestState(int version, Action<BaseResponse> onResponse, Action<string> onError)
	{
		ExtendedGameRequest<GetTourneyStateRequest> request = new ExtendedGameRequest<GetTourneyStateRequest>(
			BaseRequest.Types.Type.GET_TOURNEY_STATE, GetTourneyStateRequest.Cmd,
			new GetTourneyStateRequest(version));
		request.SetAnyResponseCompleteDelegate(onResponse, onError);
		ServerConnector.Instance.Send(request);
	}

	public static void RequestState()
	{
		// Same request type, but with no version payload and no callbacks.
		ServerConnector.Instance.Send(new EmptyGameRequest(BaseRequest.Types.Type.GET_TOURNEY_STATE));
	}

	public static void TryStartTourney(TourneyParticipationType participationType, IList<int> units, Action<BaseResponse> onResponse, Action<string> onError)
	{
		// The participation type and the unit list go together into one StartTourneyRequest.
		ExtendedGameRequest<StartTourneyRequest> request = new ExtendedGameRequest<StartTourneyRequest>(
			BaseRequest.Types.Type.START_TOURNEY, StartTourneyRequest.Cmd,
			new StartTourneyRequest(participationType, units));
		request.SetAnyResponseCompleteDelegate(onResponse, onError);
		ServerConnector.Instance.Send(request);
	}

	public static void LeaveTourney(Action<BaseResponse> onResponse, Action<string> onError)
	{
		EmptyGameRequest request = new EmptyGameRequest(BaseRequest.Types.Type.LEAVE_TOURNEY);
		request.SetAnyResponseCompleteDelegate(onResponse, onError);
		ServerConnector.Instance.Send(request);
	}

	public static void FinishTourney(Action<BaseResponse> onSuccess, Action<string> onError)
	{
		EmptyGameRequest request = new EmptyGameRequest(BaseRequest.Types.Type.ACCEPT_TOURNEY_FINISH);
		request.SetAnyResponseCompleteDelegate(onSuccess, onError);
		ServerConnector.Instance.Send(request);
	}

	public static void Attack(int particpantId, int phaseNum, Action<BaseResponse> onResponse, Action<string> onError)
	{
		// The phase number travels with the participant id, so the server gets both in one
		// request.
		ExtendedGameRequest<AttackTourneyParticipantRequest> request = new ExtendedGameRequest<AttackTourneyParticipantRequest>(
			BaseRequest.Types.Type.ATTACK_TOURNEY_PARTICIPANT, AttackTourneyParticipantRequest.Cmd,
			new AttackTourneyParticipantRequest(particpantId, phaseNum));
		request.SetAnyResponseCompleteDelegate(onResponse, onError);
		ServerConnector.Instance.Send(request);
	}
	
	public static void RequestSeasonLeaders(int seasonNumber, Action<BaseResponse> onResponse, Action<string> onError)
	{
		// The path is "static", then the lowercased request type name (get_tourney_season_top),
		// then a season query; season 7 adds season=7.
		SimpleGetRequest request = new SimpleGetRequest()
			.AppendUriPath("static")
			.AppendUriPath(BaseRequest.Types.Type.GET_TOURNEY_SEASON_TOP.ToString().ToLower())
			.AppendUriQuery("season", seasonNumber.ToString())
			.SetCompleteHandlers(onResponse, onError);

		ServerConnector.Instance.SendGet(request);
	}

    public static void RequestCurrentSeasonInfo(Action<BaseResponse> onSuccess, Action<string> onError)
    {
        EmptyGameRequest request = new EmptyGameRequest(BaseRequest.Types.Type.GET_TOURNEY_CURRENT_SEASON);
        request.SetAnyResponseCompleteDelegate(onSuccess, onError);

        ServerConnector.Instance.Send(request);
    }

	public static void RequestSeasonsHistory(Action<BaseResponse> onSuccess, Action<string> onError)
	{
		// Uses the same static GET scheme as RequestSeasonLeaders, with path
		// get_tourney_seasons_history and no query.
		var request = new SimpleGetRequest()
			.AppendUriPath("static")
			.AppendUriPath(BaseRequest.Types.Type.GET_TOURNEY_SEASONS_HISTORY.ToString().ToLower())
			.SetCompleteHandlers(onSuccess, onError);

		ServerConnector.Instance.SendGet(request);
	}

	#region delegates

	/// <summary>
	/// Shared failure handler for RequestShop; it logs the error text and does nothing else.
	/// </summary>
	private static readonly Action<string> OnGetShopFailedDelegate = error =>
	{
		Logger.ErrorFormat("TourneyCommands.RequestShop error: {0}", error);
	};

	#endregion
}
}
