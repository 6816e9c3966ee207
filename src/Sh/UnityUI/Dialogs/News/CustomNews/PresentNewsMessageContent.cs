/*
 * Present content view. It shows the header, the description (hidden when empty), reward slots, a
 * sender panel and the claim state. Rewards are rebuilt on each refresh by destroying the
 * container's children. Names are hidden when any reward is an animal, and slots are dimmed once
 * claimed. The sender panel shows name, level, and either the clan name or a localized empty-clan
 * label, plus an emblem only when clan info exists. The claim click runs the shared claim action
 * and then redraws only the claim panel and rewards. The sender button opens a character tooltip
 * when its context has buttons.
 */
using System.Linq;
using Scripts.UnityUI.Dialogs.Clans;
using static Sh.Main;
using Sh.News;
using static Sh.Session;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public class PresentNewsMessageContent : CustomNewsMessageContent<PresentNewsMessage>
  {
    [SerializeField]
    private Text _headerText;
    [SerializeField]
    private Text _description;
    [SerializeField]
    private Text _senderName;
    [SerializeField]
    private Text _senderLevel;
    [SerializeField]
    private Text _senderSquadName;
    [SerializeField]
    private GameObject _clanEmblemContainer;
    [SerializeField]
    private GameObject _senderInfoButton;
    [SerializeField]
    private ClanEmblemView _clanEmblemPrefab;
    [SerializeField]
    private RectTransform _rewardsContainer;
    [SerializeField]
    private GameObject _claimRewardButton;
    [SerializeField]
    private GameObject _rewardIsClaimedLabel;

    /// <summary>
    /// Convex slot background, used for ordinary rewards.
    /// </summary>
    private readonly SlotVisualOptions _defaultSlotOptions = SlotVisualOptions.Default.SetBackResource(SlotBackResource.Convex);
    /// <summary>
    /// The same background with names hidden. It applies to the whole list as soon as one reward is
    /// an animal, so a coin and an animal together both lose their names.
    /// </summary>
    private readonly SlotVisualOptions _slotAnimalOptions = SlotVisualOptions.Default.SetBackResource(SlotBackResource.Convex).SetShowNameNeeded(false);
    protected override void RefreshContent()
    {
      gameObject.SetActive(true);
      _headerText.text = Message.LocalizedHeader;
      _description.text = Message.LocalizedText;
      // Visibility is checked on the text after it is assigned, so a null or empty localized text
      // hides the block.
      _description.gameObject.SetActive(!string.IsNullOrEmpty(_description.text));
      RefreshRewards();
      CreateSenderPanel();
      RefreshClaimRewardPanel();
    }

    private void RefreshRewards()
    {
      // Clearing before creating keeps only the current slots, since this also runs after each
      // claim.
      _rewardsContainer.DestroyChildren();
      bool isAnimal = Message.Rewards.Any(r => r.Type == Reward.Types.Type.ANIMAL_REWARD);
      var rewards = RewardSlotGenerator.CreateRewards(Message.Rewards, isAnimal ? _slotAnimalOptions : _defaultSlotOptions);
      foreach (var reward in rewards)
      {
        if (Message.RewardWasClaimed)
          reward.SetSemiTransparent();
        reward.transform.SetParent(_rewardsContainer, false);
      }
    }

    private void RefreshClaimRewardPanel()
    {
      _rewardIsClaimedLabel.SetActive(Message.RewardWasClaimed);
      _claimRewardButton.SetActive(!Message.RewardWasClaimed);
    }

    private void CreateSenderPanel()
    {
      var senderInfo = Message.GetSender();
      _senderName.text = senderInfo.Character.Name;
      _senderLevel.text = senderInfo.Character.Level.ToString();
      bool hasClanInfo = senderInfo.HasClanInfo;
      _clanEmblemContainer.SetActive(hasClanInfo);
      // Without clan info, the squad line shows the localized empty-clan text and the emblem
      // container stays hidden.
      _senderSquadName.text = hasClanInfo ? _senderSquadName.text = senderInfo.ClanInfo.Name : Localization.Get("LID.Clans.EmptyClan");

      if (hasClanInfo)
      {
        var clanEmblem = Instantiate(_clanEmblemPrefab);
        clanEmblem.Init(senderInfo.ClanInfo.Standard, "#FFFFFF");
        clanEmblem.transform.SetParent(_clanEmblemContainer.transform, false);
      }
    }

    public void OnClaimReward()
    {
      if (ClaimRewardAction != null)
      {
        ClaimRewardAction(Message);
      }
      // Header, description and sender panel are left as they are; only the claim state and reward
      // dimming change after a claim.
      RefreshClaimRewardPanel();
      RefreshRewards();
    }

    public void OnSenderInfo()
    {
      var contex = CreateTooltipContext(Message.GetSender().Character);
      // The tooltip opens only when the context offers at least one button; otherwise the click
      // does nothing.
      if (contex != null && contex.HasButtons())
      {
        // Passes the nearest GuiBase above this view and the sender button's world position.
        var tooltip = Main.Instance.GuiManager.ShowTooltip<CharacterTooltip>(GetComponentInParent<GuiBase>(), _senderInfoButton.transform.position);
        tooltip.Init(contex);
      }
    }

    private static CharacterTooltipContext CreateTooltipContext(ServerInteraction.Character character)
    {
      return  new CharacterTooltipContext(CharacterTooltipContext.Type.Default, new TooltipCharacterInfo(character));
    }
  }
}
