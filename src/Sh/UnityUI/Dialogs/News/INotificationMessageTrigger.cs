namespace Sh.UnityUI.Dialogs.News
{
	/// <summary>
	/// What makes the notification controller show a message about a news item.
	/// </summary>
	public interface INotificationMessageTrigger
	{
	}
}
