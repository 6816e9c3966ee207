/*
 * Turns a received present notification into a news message. The present is looked up once by id.
 * When the present or its reward is missing, the message has no rewards, an empty name in the
 * header and no image. The read state is stored per notification id in account shared data, and
 * claiming gives the reward, applies the notification and deletes that stored flag.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  /// <summary>
  /// News of a present another player sent, with the present's reward to claim.
  /// </summary>
  public class PresentNewsMessage : NotificationNewsMessage
  {
    private readonly ReceievedPresentEntry _entry;
    private readonly IPresentData _present;
    private readonly IList<Reward> _rewards;

    public PresentNewsMessage(Notification notification, ReceievedPresentEntry entry)
      : base(notification)
    {
      _entry = entry;
      _present = DataHelper.Presents.GetPresent(entry.PresentId);
      // The list holds at most one reward, and it stays empty rather than null when none was
      // found.
      _rewards = new List<Reward>();
      var reward = _present != null ? _present.GetReward() : null;
      if (reward != null)
      {
        _rewards.Add(reward);
      }

      RewardWasClaimed = false;
      WasRead = SharedData.AccountDependent.LoadBool(WasReadSharedDataKey);
    }

    public CharacterWithClanInfo GetSender()
    {
      return _entry.Sender;
    }

    public override string LocalizedHeader
    {
      get { return Localization.Get("LID.Presents.News.Header.$1", _present != null ? Localization.Get(_present.GetNameLid()) : string.Empty); }
    }

    public override string LocalizedText
    {
      // The sender's text is used only when the entry says it has one.
      get { return _entry.HasDescription ? _entry.Description : string.Empty; }
    }

    public override string Image
    {
      get { return _present != null ? _present.GetIconName() : null; }
    }

    public override IList<Reward> Rewards
    {
      get { return _rewards; }
    }

    private string WasReadSharedDataKey
    {
      get { return "PresentNewsMessage.WasReadSharedDataKey_" + GetNotificationId(); }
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
      // The claimed flag is not stored, so this guard only stops a second claim through this same
      // object.
      if (RewardWasClaimed)
      {
        Logger.Error("PresentNewsMessage.CollectRewards already applied");
        return;
      }

      RewardsManager.GiveWithoutCheck(Rewards);
      NotificationCommand.Apply(GetNotificationId());
      RewardWasClaimed = true;
      SharedData.AccountDependent.Delete(WasReadSharedDataKey);
    }

    public override System.Type GetMessageType()
    {
      return typeof(PresentNewsMessageContent);
    }
  }
}
