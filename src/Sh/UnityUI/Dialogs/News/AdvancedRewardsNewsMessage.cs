/*
 * Base for news messages that carry rewards and wrap a server notification. It fixes the shared
 * news-message behaviour: nothing expires, there are no social links, back picture or NPC image,
 * and the message is always shown in advanced content. Subclasses supply the header, text, rewards
 * and image, and the read and claim actions. Reception time and id come from the wrapped
 * notification.
 */
using System.Collections.Generic;
using Sh.News;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.UnityUI.Dialogs.News
{
	public abstract class AdvancedRewardsNewsMessage : INewsMessage
	{
		private readonly Notification _notification;

		private readonly INotificationMessageTrigger _notificationMessageTrigger;

		public bool RewardWasClaimed { get; protected set; }

		public bool WasRead { get; protected set; }

		public string MessageBackPicture
		{
			get
			{
				return string.Empty;
			}
		}

		public abstract string LocalizedHeader { get; }

		public abstract string LocalizedText { get; }

		public abstract IList<Reward> Rewards { get; }

		public abstract string Image { get; }

		protected AdvancedRewardsNewsMessage(Notification notification)
		{
			_notification = notification;
			// The trigger receives this instance before any subclass constructor body has run.
			_notificationMessageTrigger = new NotificationMessageController.NewsTrigger(this);
		}

		public INotificationMessageTrigger GetNotificationMessageTrigger()
		{
			return _notificationMessageTrigger;
		}

		public abstract void SetWasRead();

		public abstract void CollectRewards();

		public int ReceptionTime
		{
			get
			{
				return _notification.OperationTime;
			}
		}

		protected Notification GetNotification()
		{
			return _notification;
		}

		public bool IsExpired()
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

		public int GetLeftTimeToExpire()
		{
			return 0;
		}

		public bool IsValuable()
		{
			// Expects Rewards to be non-null. A message is worth keeping while it is unread, or
			// while it has rewards that are not claimed. For example, read with 2 unclaimed
			// rewards gives true, read and claimed gives false, and read with no rewards gives
			// false.
			bool hasUnclaimedRewards = Rewards.Count > 0 && !RewardWasClaimed;
			return !WasRead || hasUnclaimedRewards;
		}

		public bool CanExpireByTime
		{
			get
			{
				return false;
			}
		}

		public string NpcImage
		{
			get
			{
				return null;
			}
		}

		public bool ShouldBeDisplayedInAdvancedContent()
		{
			return true;
		}

		public void OnRemove()
		{
		}

		public virtual void OnShow()
		{
		}

		protected int GetNotificationId()
		{
			return _notification.Id;
		}
	}
}
