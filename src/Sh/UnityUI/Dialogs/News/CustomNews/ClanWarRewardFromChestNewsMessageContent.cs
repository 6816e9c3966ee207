/*
 * Chest reward content view. It sets the sub-header, shows the lights only while the reward is
 * unclaimed, and lets the base rewards view finish the refresh. CreateRewards supplies one convex
 * slot for the single reward, made semi-transparent once claimed.
 */
using Sh.News;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public class ClanWarRewardFromChestNewsMessageContent : RewardsNewsMessageContent<ClanWarRewardFromChestNewsMessage>
  {
    [SerializeField]
    private Text _subHeaderText;
    [SerializeField]
    private GameObject _lights;

    protected override void RefreshContent()
    {
      gameObject.SetActive(true);
      _subHeaderText.text = Message.LocalizedSubHeader;
      _lights.SetActive(!Message.RewardWasClaimed);
      base.RefreshContent();
    }

    protected override void CreateRewards()
    {
      var reward = RewardSlotGenerator.CreateReward(Message.Reward, SlotVisualOptions.Default.SetBackResource(SlotBackResource.Convex));
      // A claimed reward stays visible, only dimmed.
      if (Message.RewardWasClaimed)
        reward.SetSemiTransparent();
      reward.transform.SetParent(RewardsContainer, false);
    }
  }
}
