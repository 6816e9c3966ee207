using Sh.Settings;

namespace Sh.UnityUI
{
	/// <summary>
	/// The loss recovery notification's list of what is given back.
	/// </summary>
	public interface ILossRecoveryNotificationView
	{
		void AddResource(ResourceType type, int count);

		void AddSpell(string icon, int count);
	}
}
