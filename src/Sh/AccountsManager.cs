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
	}
}
