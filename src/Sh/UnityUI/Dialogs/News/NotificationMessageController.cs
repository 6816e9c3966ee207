namespace Sh.UnityUI.Dialogs.News
{
	/// <summary>
	/// Shows the messages about new notifications as game time passes.
	/// </summary>
	public class NotificationMessageController : INotificationMessageController, ITimeDependentBehaviour
	{
		/// <summary>
		/// The trigger of one news message.
		/// </summary>
		public class NewsTrigger : INotificationMessageTrigger
		{
			private readonly Sh.News.INewsMessage _message;

			public NewsTrigger(Sh.News.INewsMessage message)
			{
				_message = message;
			}
		}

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
