/*
 * Contract for a numbered server command: it takes a command number, builds a full message from a
 * session id and resend count, and completes with a response or error string.
 */
namespace Sh.ServerInteraction
{
    public interface IGameRequest
    {
        void SetCommandNumber(int lastSentCommandNumber);
        bool IsFlushing();
        BaseRequest CreateFullMessage(string sessionId, int currentResendCount);
        int GetCommandNumber();
        void Complete(BaseResponse response, string error);
        BaseRequest GetRequestData();
        BaseRequest.Types.Type GetRequestType();
        bool ShouldBeAuthorized();
        bool ShouldDisplayDisconnectIcon();
    }
}
