using Sh.Utils.Log;

namespace Sh.ServerInteraction
{
    /// <summary>
    /// Requests about the portal event; the state the server answers goes to the travel map's portal.
    /// </summary>
    public static class PortalCommands
    {
        public static void SendGetPortalState()
        {
            var request = new ExtendedGameRequest<GetPortalStateRequest>(BaseRequest.Types.Type.GET_PORTAL_STATE,
                GetPortalStateRequest.Cmd, new GetPortalStateRequest());
            request.SetAnyResponseCompleteDelegate(delegate(BaseResponse response)
            {
                GetPortalStateResponse answer = response.GetExtension(GetPortalStateResponse.Cmd);
                if (answer == null)
                {
                    Logger.Warning("PortalCommands: no portal state in the response of type " + response.Type);
                    return;
                }
                Main.Instance.TravelMap.Portal.SetState(answer.State);
            }, delegate(string error)
            {
                Logger.Warning("PortalCommands: " + error);
            });
            ServerConnector.Instance.Send(request);
        }
    }
}
