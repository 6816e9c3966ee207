using System;

namespace Sh.ServerInteraction
{
    /// <summary>
    /// Asks the server for the rating tops: the players' and the clans', each best first.
    /// </summary>
    public static class RatingTopCommand
    {
        /// <summary>
        /// onTop gets the tops the server answers; a reply without them or a failed request only logs.
        /// </summary>
        public static void Send(Action<RatingTopResponse> onTop)
        {
            var request = new EmptyGameRequest(BaseRequest.Types.Type.GET_RATING_TOP);
            request.SetAnswerDelegate(RatingTopResponse.Cmd, onTop, "RatingTopCommand");
            ServerConnector.Instance.Send(request);
        }
    }
}
