/*
 * Crusade reward content view. It loads a fixed chest icon once in Awake. On refresh it shows
 * either the claim button or the claimed label, based on the message's claim flag. The claim click
 * runs the shared claim action only when there are rewards, then redraws unless the component was
 * destroyed during that call.
 */
using System.Linq;
using Sh.News;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public class CrusadeRewardNewsMessageContent : CustomNewsMessageContent<CrusadeRewardsNewsMessage>
  {
    [SerializeField]
    private Text _headerText;
    [SerializeField]
    private Text _description;
    [SerializeField]
    private Image _chestImage;
    [SerializeField]
    private Button _claimButton;
    [SerializeField]
    private Text _claimedLabel;

    private void Awake()
    {
      _chestImage.sprite = Main.Instance.ResourcesManager.Icons.Get("chestGradeOctopus");
    }

    public void OnClaimRewardsClick()
    {
      if (ClaimRewardAction != null && Message.Rewards.Any())
      {
        ClaimRewardAction(Message);
      }

      // Unity's overloaded == makes a destroyed component compare equal to null, which is the case
      // the trailing note describes.
      if (this != null) //ClaimRewardAction could leads to ScreenChanged -> ResetProfile which lead to destroying of news
      {
        RefreshContent();
      }
    }

    protected override void RefreshContent()
    {
      gameObject.SetActive(true);
      _claimButton.gameObject.SetActive(!Message.RewardWasClaimed);
      _claimedLabel.gameObject.SetActive(Message.RewardWasClaimed);
    }
  }
}
