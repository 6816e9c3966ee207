using System;

namespace Sh.ServerInteraction
{
/// <summary>
/// Linking the game to a social or store account.
/// </summary>
public static class LinkGameCommand
{
	/// <summary>
	/// Raised with the account once the server has linked the game to it.
	/// </summary>
	public static event Action<AccountData> OnAccountSuccessfullyLinked;
}
}
