namespace Sh.ServerInteraction
{
	/// <summary>
	/// A request that carries only its type.
	/// </summary>
	public class EmptyGameRequest : GameRequest
	{
		public EmptyGameRequest(BaseRequest.Types.Type type) : base(type)
		{
		}
	}
}
