using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// Keeps the account the game is currently signed in with, read as AccountsManager.Instance.
	/// CurrentAccount is null until an account is set.
	/// </summary>
	public class AccountsManager
	{
		private static AccountsManager _instance;

		public static AccountsManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AccountsManager();
				}
				return _instance;
			}
		}

		public Account CurrentAccount { get; set; }

		/// <summary>
		/// Whether the game is signed in with the account of this type and identifier.
		/// </summary>
		public bool IsLinkedAccount(AccountType type, string identifier)
		{
			return CurrentAccount != null && CurrentAccount.Type == type && !string.IsNullOrEmpty(identifier) &&
				CurrentAccount.Identifier == identifier;
		}
	}
}
