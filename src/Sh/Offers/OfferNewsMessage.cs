/*
 * Presents a purchased offer as a news message. Header, text, image and rewards come from the
 * offer's news-message display settings. The read state and the "purchase complete" popup state
 * persist in account-dependent shared data, under keys built from the offer id and notification
 * id. CollectRewards applies the offer through the session's offers manager at most once per
 * instance, guarded by RewardWasClaimed. ShowWindowIfNeeded queues a one-time confirmation dialog
 * whose OK button marks it reported and opens this message in the location news.
 */
using System.Collections.Generic;
using Sh.News;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.News;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;

namespace Sh.Offers
{
	public class OfferNewsMessage : AdvancedRewardsNewsMessage
	{
		private readonly Offer _offer;
		private readonly Sh.Settings.NewsMessage _settings;

		public OfferNewsMessage(Offer offer, Notification notification, bool offerWasApplied) : base(notification)
		{
			_offer = offer;
			_settings = _offer.Settings.Display.NewsMessage;
			// If the offer was already applied when the purchase arrived, the message starts as
			// claimed, so CollectRewards will not apply it a second time.
			RewardWasClaimed = offerWasApplied;

			// Read state survives restarts because it is keyed per offer and notification, so a
			// new notification for the same offer starts unread.
			WasRead = SharedData.AccountDependent.LoadBool(WasReadSharedDataKey, false);
		}

		public override string LocalizedHeader
		{
			get { return Localization.Get(_settings.Title); }
		}

		public override string LocalizedText
		{
			get { return Localization.Get(_settings.Description, _offer.GetOptionalTextParams()); }
		}

		public override IList<Reward> Rewards
		{
			get { return _offer.GetRewardsForUi(true); }
		}

		public override string Image
		{
			get { return _offer.Settings.Display.NewsMessage.Image; }
		}

		public override void SetWasRead()
		{
			WasRead = true;
			SharedData.AccountDependent.SaveBool(WasReadSharedDataKey, true);
		}

		public override void CollectRewards()
		{
			// Guards against applying twice: it logs the ids and an error and returns instead.
			if (RewardWasClaimed)
			{
				Sh.Utils.Log.Logger.LogFormat("OfferNewsMessage.CollectRewards already applied offer {0} notification {1}", _offer.GetId(), GetNotificationId());
				Sh.Utils.Log.Logger.Error("OfferNewsMessage.CollectRewards already applied");
				return;
			}

			Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Offers.PurchaseCompleted"));

			Main.Instance.Session.Offers.ApplyOffer(_offer, GetNotification());
			// Set only after ApplyOffer returns.
			RewardWasClaimed = true;
		}

		private string WasReadSharedDataKey
		{
			// Example: offer 12 with notification 40 gives the key
			// OfferNewsMessage.WasReadSharedDataKey_12_40.
			get { return "OfferNewsMessage.WasReadSharedDataKey_" + _offer.GetId() + "_" + GetNotificationId(); }
		}

		private string WasReportedSharedDataKey
		{
			get { return "OfferNewsMessage.WasReportedSharedDataKey_" + _offer.GetId() + "_" + GetNotificationId(); }
		}

		public void ShowWindowIfNeeded()
		{
			// Once the player has pressed OK, the dialog is not queued again for this offer and
			// notification.
			if (SharedData.AccountDependent.LoadBool(WasReportedSharedDataKey, false))
			{
				return;
			}

			// Only one SimpleDialog may wait in the queue. Because nothing is saved on this path,
			// a later call can try again.
			if (Main.Instance.GuiManager.DialogsQueue.HasQueuedDialog<SimpleDialog>())
			{
				Sh.Utils.Log.Logger.Warning("OfferNewsMessage.ShowWindowIfNeeded dialog already scheduled");
				return;
			}

			Main.Instance.GuiManager.DialogsQueue.ShowQueuedDialog<SimpleDialog>(delegate (BaseDialog baseDialog)
			                                                                     {
				                                                                     var simpleDialog = baseDialog as SimpleDialog;
				                                                                     if (simpleDialog == null)
				                                                                     {
					                                                                     Sh.Utils.Log.Logger.Error("OfferNewsMessage.ShowWindowIfNeeded dialog is not simple dialog");
					                                                                     return;
				                                                                     }

				                                                                     simpleDialog.InitOkDialog(
					                                                                     Localization.Get("LID.Offers.PurchaseComplete.Caption"),
					                                                                     Localization.Get("LID.Offers.PurchaseComplete.Description"),
					                                                                     Localization.Get("LID.Offers.PurchaseComplete.Button"));
				                                                                     simpleDialog.EnableCloseButton(true);

				                                                                     // The reported flag is saved only inside the OnOk
				                                                                     // handler, not when the dialog is queued or
				                                                                     // initialised.
				                                                                     simpleDialog.OnOk = delegate
				                                                                                         {
					                                                                                         SharedData.AccountDependent.SaveBool(WasReportedSharedDataKey, true);
					                                                                                         Game.Instance.Location.News.ShowMessage(this);
				                                                                                         };
			                                                                     });
		}
	}
}
