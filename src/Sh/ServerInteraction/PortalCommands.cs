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
            request.SetAnswerDelegate(GetPortalStateResponse.Cmd, answer => Main.Instance.TravelMap.Portal.SetState(answer.State), "PortalCommands");
            ServerConnector.Instance.Send(request);
        }
    }
}
