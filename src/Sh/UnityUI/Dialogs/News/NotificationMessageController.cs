namespace Sh.UnityUI.Dialogs.News
{
	/// <summary>
	/// Shows the messages about new notifications as game time passes.
	/// </summary>
	public class NotificationMessageController : INotificationMessageController, ITimeDependentBehaviour
	{
		public void UpdateGameTime()
		{
		}

		public TimeDependentType GetTimeDependentType()
		{
			return TimeDependentType.SessionBehaviour;
		}

		public int GetTimeDependentId()
		{
			return (int)TimeDependentsBehavioursTable.SessionBehaviours.NotificationMessageController;
		}
	}
}
