/*
 * Reports a finished unit training with the unit id, stat and new value. The two Send overloads
 * differ only in the diamonds field: the shorter passes null, the longer passes the given amount.
 */
using Sh.Settings;

namespace Sh.ServerInteraction
{
public static class TrainingCompleteCommand
{
	public static void Send(int unitId, UnitStat unitStat, int statValue)
	{
		GameRequest req = new ExtendedGameRequest<TrainingCompleteRequest>(BaseRequest.Types.Type.TRAINING_COMPLETE, TrainingCompleteRequest.Cmd,
			new TrainingCompleteRequest(unitId, (int)unitStat, statValue, null));
		ServerConnector.Instance.Send(req);
	}

	public static void Send(int unitId, UnitStat unitStat, int statValue, int diamonds)
	{
		GameRequest req = new ExtendedGameRequest<TrainingCompleteRequest>(BaseRequest.Types.Type.TRAINING_COMPLETE, TrainingCompleteRequest.Cmd,
			new TrainingCompleteRequest(unitId, (int)unitStat, statValue, diamonds));
		ServerConnector.Instance.Send(req);
	}

	public static void Process(BaseResponse response)
	{
	}
}
}
