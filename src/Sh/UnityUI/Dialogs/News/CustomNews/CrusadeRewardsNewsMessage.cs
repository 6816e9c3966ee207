/*
 * News message for crusade rewards, built from a server notification. The constructor merges the
 * base rewards with the rewards of each festival block whose festival is active at that moment.
 * Read state is stored per notification id in account-dependent shared data. CollectRewards grants
 * all rewards, updates main screen resources if that screen exists, applies the notification,
 * marks the message claimed and deletes the read key. It then opens the chest-opening dialog with
 * the same rewards. Repeated calls only log an error.
 */
using System;
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public class CrusadeRewardsNewsMessage : NotificationNewsMessage
  {
    private readonly IList<Reward> _rewards;
    public CrusadeRewardsNewsMessage(Notification notification, CrusadeRewardNotification crusadeReward)
      : base(notification)
    {
      _rewards = new List<Reward>();
      foreach (var reward in crusadeReward.RewardsList)
      {
        _rewards.Add(reward);
      }
      // Festival activity is checked once, here. For example, with two festival blocks of which
      // one is active, only that block's rewards are appended after the base rewards. A festival
      // that starts later adds nothing to this instance.
      foreach (var festivalRewards in crusadeReward.FestivalRewardsList)
      {
        if (Main.Instance.Session.Festival.HasActiveFestival(festivalRewards.FestivalId))
        {
          foreach (var reward in festivalRewards.RewardsList)
          {
            _rewards.Add(reward);
          }
        }
      }

      RewardWasClaimed = false;
      WasRead = SharedData.AccountDependent.LoadBool(WasReadSharedDataKey);
    }

    public override string LocalizedHeader
    {
      get { return Localization.Get("LID.Crusade.News.Reward.Title"); }
    }

    public override string LocalizedText
    {
      // The content view shown for this message reads neither the text nor the image.
      get { return string.Empty; }
    }

    public override string Image
    {
      get { return null; }
    }

    public override IList<Reward> Rewards
    {
      get { return _rewards; }
    }

    private string WasReadSharedDataKey
    {
      get { return "CrusadeRewardNewsMessage.WasReadSharedDataKey_" + GetNotificationId(); }
    }

    public override void SetWasRead()
    {
      if (!WasRead)
      {
        SharedData.AccountDependent.SaveBool(WasReadSharedDataKey, true);
      }
      WasRead = true;
    }

    public override void CollectRewards()
    {
      if (RewardWasClaimed)
      {
        Logger.Error("CrusadeRewardNewsMessage.CollectRewards already applied");
        return;
      }

      RewardsManager.GiveWithoutCheck(Rewards);
      // Keeps the main screen's resource display in step with the rewards just granted; skipped
      // when that screen is absent.
      if (Main.Instance.ScreenManager.HasScreen<MainScreen>())
      {
        MainScreen screen = Main.Instance.ScreenManager.GetScreen<MainScreen>();
        screen.ForceUpdateResources();
      }
      NotificationCommand.Apply(GetNotificationId());
      RewardWasClaimed = true;
      SharedData.AccountDependent.Delete(WasReadSharedDataKey);

      var dialog = Main.Instance.GuiManager.ShowDialog<OpenChestDialog>();
      // If ShowDialog returns null, the rewards are still granted but no chest dialog appears.
      if (dialog != null)
        dialog.Init("Chest_Kraken", "HC_Chest_Sources_Open", this.Rewards);
    }

    public override Type GetMessageType()
    {
      return typeof (CrusadeRewardNewsMessageContent);
    }
  }
}
