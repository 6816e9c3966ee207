using UnityEngine;

namespace Sh
{
	/// <summary>
	/// Values kept on the device in PlayerPrefs. AccountDependent keeps them apart per signed-in
	/// account by prefixing each key with the account's type and identifier, so a flag saved for one
	/// account is not seen by another on the same device.
	/// </summary>
	public class SharedData
	{
		private static readonly SharedData _accountDependent = new SharedData(true);

		private static readonly SharedData _common = new SharedData(false);

		private readonly bool _isAccountDependent;

		private SharedData(bool isAccountDependent)
		{
			_isAccountDependent = isAccountDependent;
		}

		public static SharedData AccountDependent
		{
			get { return _accountDependent; }
		}

		/// <summary>
		/// Values shared by every account on the device.
		/// </summary>
		public static SharedData Common
		{
			get { return _common; }
		}

		public string LoadString(string key, string defaultValue)
		{
			return PlayerPrefs.GetString(GetFullKey(key), defaultValue);
		}

		public void SaveString(string key, string value)
		{
			PlayerPrefs.SetString(GetFullKey(key), value);
			PlayerPrefs.Save();
		}

		public bool Contains(string key)
		{
			return PlayerPrefs.HasKey(GetFullKey(key));
		}

		/// <summary>
		/// False when the key was never saved.
		/// </summary>
		public bool LoadBool(string key, bool defaultValue = false)
		{
			return PlayerPrefs.GetInt(GetFullKey(key), defaultValue ? 1 : 0) != 0;
		}

		public void SaveBool(string key, bool value)
		{
			PlayerPrefs.SetInt(GetFullKey(key), value ? 1 : 0);
			PlayerPrefs.Save();
		}

		public int LoadInt(string key, int defaultValue)
		{
			return PlayerPrefs.GetInt(GetFullKey(key), defaultValue);
		}

		public void SaveInt(string key, int value)
		{
			PlayerPrefs.SetInt(GetFullKey(key), value);
			PlayerPrefs.Save();
		}

		public void Delete(string key)
		{
			PlayerPrefs.DeleteKey(GetFullKey(key));
			PlayerPrefs.Save();
		}

		/// <summary>
		/// Before any account is signed in, account dependent keys go under a shared "none" prefix.
		/// </summary>
		private string GetFullKey(string key)
		{
			if (!_isAccountDependent)
			{
				return key;
			}

			Account account = AccountsManager.Instance.CurrentAccount;
			string prefix = account == null ? "none" : account.Type + "_" + account.Identifier;
			return prefix + "." + key;
		}
	}
}
