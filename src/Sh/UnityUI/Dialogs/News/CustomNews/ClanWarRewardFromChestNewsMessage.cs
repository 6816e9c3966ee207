/*
 * News message for a single reward from a clan war chest, built from a server notification. The
 * read flag is kept in account-dependent shared data under a key suffixed with the notification
 * id; it is loaded in the constructor and written once by SetWasRead. CollectRewards shows a
 * localized message, grants the reward, applies the notification, marks the message claimed and
 * deletes the read key. A second call only logs an error. GetMessageType tells the news container
 * which content view to use.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public class ClanWarRewardFromChestNewsMessage : NotificationNewsMessage
  {
    private readonly ClanWarRewardFromChest _clanWarRewardFromChest;

    public ClanWarRewardFromChestNewsMessage(Notification notification, ClanWarRewardFromChest clanWarRewardFromChest)
      : base(notification)
    {
      _clanWarRewardFromChest = clanWarRewardFromChest;
      // Claim state is not stored, so every new instance starts unclaimed.
      RewardWasClaimed = false;
      WasRead = SharedData.AccountDependent.LoadBool(WasReadSharedDataKey);
    }

    public override string LocalizedHeader
    {
      get { return Localization.Get("LID.ClanWarRewardFromChest.Header"); }
    }

    public string LocalizedSubHeader
    {
      get { return Localization.Get("LID.ClanWarRewardFromChest.SubHeader"); }
    }

    public override string LocalizedText
    {
      get { return Localization.Get("LID.ClanWarRewardFromChest.Text"); }
    }

    public override string Image
    {
      get { return "newsMailClanWars"; }
    }

    public override IList<Reward> Rewards
    {
      // Wraps the single chest reward in a new list on each access, so the count is always one.
      get { return new List<Reward> {_clanWarRewardFromChest.Reward}; }
    }

    public Reward Reward
    {
      get { return _clanWarRewardFromChest.Reward; }
    }

    private string WasReadSharedDataKey
    {
      // The notification id keeps keys distinct per message; for example, id 42 gives a key ending
      // in _42.
      get { return "ClanWarRewardFromChest.WasReadSharedDataKey_" + GetNotificationId(); }
    }

    public override void SetWasRead()
    {
      // Storage is written only on the first transition to read; the in-memory flag is set either
      // way.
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
        Logger.Error("ClanWarRewardFromChest.CollectRewards already applied");
        return;
      }

      Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.ClanWarRewardFromChest.RewardReceived"));
      RewardsManager.GiveWithoutCheck(Rewards);
      NotificationCommand.Apply(GetNotificationId());
      RewardWasClaimed = true;
      // Once the reward is claimed, the read key is removed from storage.
      SharedData.AccountDependent.Delete(WasReadSharedDataKey);
    }

    public override System.Type GetMessageType()
    {
      return typeof(ClanWarRewardFromChestNewsMessageContent);
    }
  }
}
