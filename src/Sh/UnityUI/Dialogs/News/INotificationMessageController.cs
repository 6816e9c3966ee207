namespace Sh.UnityUI.Dialogs.News
{
	/// <summary>
	/// The messages shown to the player about new notifications (news, rewards, presents).
	/// </summary>
	public interface INotificationMessageController
	{
	}
}
