/*
 * Sends a GET_UNIT_TRAIN_RESULT request carrying a single unit id, and offers a Handle entry point
 * for its reply.
 */
namespace Sh.ServerInteraction.Commands
{
public static class TrainResultCommand
{
	public static void Send(int unitId)
	{
		GameRequest req = new ExtendedGameRequest<GetUnitTrainResult>(BaseRequest.Types.Type.GET_UNIT_TRAIN_RESULT, GetUnitTrainResult.Cmd,
			new GetUnitTrainResult(unitId));
		ServerConnector.Instance.Send(req);
	}

	public static void Handle(BaseResponse response)
	{
	}
}
}
