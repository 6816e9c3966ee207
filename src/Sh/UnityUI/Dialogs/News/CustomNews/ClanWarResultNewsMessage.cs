/*
 * Turns a clan war result notification into a news message whose rewards come straight from the
 * notification. The read flag is kept in account shared data under a key per notification id, so
 * it survives restarts, while the claimed flag lives only in this object. Claiming gives the
 * rewards, applies the notification and removes the stored read flag.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  /// <summary>
  /// News of a finished clan war: the clans' places and the player's rewards.
  /// </summary>
  public class ClanWarResultNewsMessage : NotificationNewsMessage
  {
    private readonly ClanWarResultNotification _clanWarResult;

    public ClanWarResultNewsMessage(Notification notification, ClanWarResultNotification clanWarResult)
      : base(notification)
    {
      _clanWarResult = clanWarResult;
      RewardWasClaimed = false;
      WasRead = SharedData.AccountDependent.LoadBool(WasReadSharedDataKey);
    }

    public ClanWarResultNotification ClanWarResult
    {
      get { return _clanWarResult; }
    }

    public long ClanWarId
    {
      get { return _clanWarResult.ClanWarId; }
    }

    public bool WinAtPoint
    {
      get { return _clanWarResult.WinAtPoint; }
    }

    public override string LocalizedHeader
    {
      get { return Localization.Get("LID.ClanWarResult.News.Header"); }
    }

    public override string LocalizedText
    {
      get { return Localization.Get("LID.ClanWarResult.News.Text"); }
    }

    public override string Image
    {
      get { return "newsMailClanWars"; }
    }

    public override IList<Reward> Rewards
    {
      get { return _clanWarResult.RewardsList; }
    }

    private string WasReadSharedDataKey
    {
      // Example: a notification id of 42 gives the key
      // ClanWarResultNewsMessage.WasReadSharedDataKey_42.
      get { return "ClanWarResultNewsMessage.WasReadSharedDataKey_" + GetNotificationId(); }
    }

    /// <summary>
    /// The result dialog needs the places of the clans.
    /// </summary>
    public bool CanShowClanWarResultDialog()
    {
      return _clanWarResult.Result.ScoresList.Count > 0;
    }

    public void ApplyNotification()
    {
      NotificationCommand.Apply(GetNotificationId());
    }

    public override void SetWasRead()
    {
      // Only the first call writes to storage; later calls just keep WasRead true.
      if (!WasRead)
      {
        SharedData.AccountDependent.SaveBool(WasReadSharedDataKey, true);
      }
      WasRead = true;
    }

    public override void CollectRewards()
    {
      // RewardWasClaimed starts false in every new instance, so this guard blocks a second claim
      // only through the same object.
      if (RewardWasClaimed)
      {
        Logger.Error("ClanWarResultNewsMessage.CollectRewards already applied");
        return;
      }

      RewardsManager.GiveWithoutCheck(Rewards);
      ApplyNotification();
      RewardWasClaimed = true;
      // Once the rewards are claimed the read flag is removed from storage, so no key is left
      // behind for this notification.
      SharedData.AccountDependent.Delete(WasReadSharedDataKey);
    }

    public override System.Type GetMessageType()
    {
      return typeof(ClanWarResultNewsMessageContent);
    }
  }
}
