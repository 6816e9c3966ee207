using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// An account the player signs in with: its kind (device, Facebook, …), its identifier within
	/// that kind, and the name shown for it.
	/// </summary>
	public class Account
	{
		public AccountType Type { get; private set; }

		public string Identifier { get; private set; }

		public string Alias { get; private set; }

		public Account(AccountType type, string identifier, string alias)
		{
			Type = type;
			Identifier = identifier;
			Alias = alias;
		}
	}
}
