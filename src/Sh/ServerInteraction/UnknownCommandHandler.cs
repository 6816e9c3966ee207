/*
 * Handles replies of an unknown type by logging a warning only.
 */
using Sh.Utils.Log;

namespace Sh.ServerInteraction
{
public static class UnknownCommandHandler
{
	public static void Process(BaseResponse response)
	{
		Logger.Warning("UnknownCommandHandler.Process");
	}
}
}
