/*
 * Base for locally built news messages. It gives fixed answers for the INewsMessage members these
 * messages do not use: no social links, no expiry timer, no back picture, no NPC image. Header,
 * text, rewards, image, read handling and collecting are left to subclasses. Each instance creates
 * its notification trigger once, in the constructor, passing itself.
 */
using System;
using System.Collections.Generic;
using Sh.News;
using Sh.Settings;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public abstract class CustomNewsMessage : INewsMessage
  {
    private readonly INotificationMessageTrigger _notificationMessageTrigger;

    protected CustomNewsMessage()
    {
      _notificationMessageTrigger = new NotificationMessageController.NewsTrigger(this);
    }

    public abstract Type GetMessageType();
    public string MessageBackPicture { get { return string.Empty; } }

    public bool RewardWasClaimed { get; protected set; }
    public bool WasRead { get; protected set; }
    public INotificationMessageTrigger GetNotificationMessageTrigger()
    {
      return _notificationMessageTrigger;
    }

    /// <summary>
    /// Messages never expire by default; the unit offer message overrides this.
    /// </summary>
    public virtual bool IsExpired()
    {
      return false;
    }

    public bool HasFacebookLink()
    {
      return false;
    }

    public void OpenFacebook()
    {
    }

    public bool HasVkLink()
    {
      return false;
    }

    public void OpenVk()
    {
    }

    public virtual int GetLeftTimeToExpire()
    {
      return 0;
    }

    public virtual bool IsValuable()
    {
      // A message is valuable while unread, or while it has at least one unclaimed reward. For
      // example, a read message with one unclaimed reward gives true; a read message whose rewards
      // are claimed gives false.
      bool hasReward = Rewards.Count > 0 && !RewardWasClaimed;
      return !WasRead || hasReward;
    }

    public virtual bool CanExpireByTime
    {
      get { return false; }
    }

    public abstract string LocalizedHeader { get; }
    public abstract string LocalizedText { get; }
    public abstract IList<Reward> Rewards { get; }
    public abstract string Image { get; }
    public string NpcImage { get { return null; } }
    public abstract void SetWasRead();
    public abstract void CollectRewards();
    public virtual bool ShouldBeDisplayedInAdvancedContent()
    {
      return false;
    }

    public virtual void OnRemove()
    {
    }

    public void OnShow()
    {
    }
    public abstract int ReceptionTime { get; }
  }
}
