namespace Sh.ClientCore.Scripts.ServerInteraction.Commands
{
    using System;
    using Sh.ServerInteraction;
    using Sh.Settings;

    /// <summary>
    /// Requests of the festivals to the server.
    /// </summary>
    public static class FestivalsCommands
    {
        /// <summary>
        /// Asks the server to hold the festival good for a real-money purchase under the SKU;
        /// onResponse gets any reply (STATUS when the good is reserved), onError a failed send.
        /// </summary>
        public static void SendReserveRealPurchaseGood(int shopGoodId, string sku, Action<BaseResponse> onResponse, Action<string> onError)
        {
            var request = new ExtendedGameRequest<ReserveRealPurchaseGoodRequest>(
                BaseRequest.Types.Type.RESERVE_FESTIVAL_REAL_PURCHASE_GOOD, ReserveRealPurchaseGoodRequest.Cmd,
                new ReserveRealPurchaseGoodRequest(shopGoodId, sku));
            request.SetAnyResponseCompleteDelegate(onResponse, onError);
            ServerConnector.Instance.Send(request);
        }

        /// <summary>
        /// Asks the server for the state of one content of the festival (NONE: all its contents; festival
        /// 0: every running festival); the states come back as FESTIVAL_CONTENT_STATE, which starts the
        /// festival in the session.
        /// </summary>
        public static void RequestContentState(int festivalId, FestivalContentType contentType)
        {
            var request = new ExtendedGameRequest<GetFestivalContentStateRequest>(
                BaseRequest.Types.Type.GET_FESTIVAL_CONTENT_STATE, GetFestivalContentStateRequest.Cmd,
                new GetFestivalContentStateRequest(festivalId, contentType));
            request.SetAnyResponseCompleteDelegate(null, error => Sh.Utils.Log.Logger.Warning("FestivalsCommands.RequestContentState: " + error));
            ServerConnector.Instance.Send(request);
        }
    }
}
