namespace Sh.ServerInteraction.Commands
{
/// <summary>
/// What the server told about the client's version: whether the store already has a newer one.
/// </summary>
public static class ClientVersionCommand
{
	/// <summary>
	/// False until the server reports a newer version in the store.
	/// </summary>
	public static bool IsUpdateInStoreAvailable { get; private set; }
}
}
