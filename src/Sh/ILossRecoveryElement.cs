using Sh.UnityUI;

namespace Sh
{
	/// <summary>
	/// One part of what a loss recovery gives back: shown in the notification, then applied.
	/// </summary>
	public interface ILossRecoveryElement
	{
		void ShowInDialog(ILossRecoveryNotificationView dialog);

		void Apply();
	}
}
