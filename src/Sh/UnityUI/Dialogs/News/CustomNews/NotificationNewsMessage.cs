/*
 * Base for news messages backed by a server notification; reception time and id come from that
 * notification, and subclasses use the id for storage keys and for applying the notification.
 */
using Sh.ServerInteraction;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public abstract class NotificationNewsMessage : CustomNewsMessage
  {
    private readonly Notification _notification;

    protected NotificationNewsMessage(Notification notification)
    {
      _notification = notification;
    }

    public override int ReceptionTime
    {
      get { return _notification.OperationTime; }
    }

    protected int GetNotificationId()
    {
      return _notification.Id;
    }
  }
}
