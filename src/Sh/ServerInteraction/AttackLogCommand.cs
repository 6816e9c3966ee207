using System;

namespace Sh.ServerInteraction
{
    /// <summary>
    /// The attack log's server messages: the new defences, kept for NewDefencesDialog, and the
    /// log of the player's attacks and defences, asked for by AttackLogDialog.
    /// </summary>
    public static class AttackLogCommand
    {
        public static readonly NewDefends NewDefends = new NewDefends();

        public static void ProcessNewDefends(BaseResponse response)
        {
            NewDefendsResponse defends = response.GetExtension(NewDefendsResponse.Cmd);
            if (defends != null)
            {
                NewDefends.Set(defends);
            }
        }

        /// <summary>
        /// onLog gets the log the server answers; a reply without it or a failed request only logs.
        /// </summary>
        public static void RequestLog(Action<AttackLogResponse> onLog)
        {
            var request = new EmptyGameRequest(BaseRequest.Types.Type.GET_ATTACK_LOG);
            request.SetAnswerDelegate(AttackLogResponse.Cmd, onLog, "AttackLogCommand");
            ServerConnector.Instance.Send(request);
        }
    }
}
