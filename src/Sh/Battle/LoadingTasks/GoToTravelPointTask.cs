/*
 * Sends a GO_TO_TRAVEL_POINT request for one point. When the reply carries a GoToBattleResponse,
 * the task completes and starts the battle from the reply's initial state, passing the travel
 * price on. A reply without a battle, or a send error, fails the task with FailedToLoadData.
 */
using Sh.ServerInteraction;

namespace Sh.Battle.LoadingTasks
{
    /// <summary>
    /// Asks the server for the battle of a travel point, then has SceneController load it.
    /// </summary>
    public class GoToTravelPointTask : GoToBattleTask
    {
        private readonly int _pointId;
        private readonly ResourcesCollection _travelPrice;

        public GoToTravelPointTask(int pointId, ResourcesCollection travelPrice)
        {
            _pointId = pointId;
            _travelPrice = travelPrice;
        }

        protected override void OnStart()
        {
            var request = new ExtendedGameRequest<TravelPointRequest>(BaseRequest.Types.Type.GO_TO_TRAVEL_POINT,
                TravelPointRequest.Cmd, new TravelPointRequest(_pointId));
            request.SetAnyResponseCompleteDelegate(delegate(BaseResponse response)
            {
                GoToBattleResponse battle = response.GetExtension(GoToBattleResponse.Cmd);
                // The handler accepts any response type, so a reply that lacks the battle
                // extension counts as a failure.
                if (battle == null)
                {
                    Fail(ErrorType.FailedToLoadData, "no battle for travel point " + _pointId);
                    return;
                }
                // Complete runs before GoToBattle, so the task already counts as finished when the
                // scene change begins.
                Complete();
                Main.Instance.SceneController.GoToBattle(new BattleData(battle.InitialState), _travelPrice);
            }, delegate(string error)
            {
                Fail(ErrorType.FailedToLoadData, error);
            });
            ServerConnector.Instance.Send(request);
        }
    }
}
