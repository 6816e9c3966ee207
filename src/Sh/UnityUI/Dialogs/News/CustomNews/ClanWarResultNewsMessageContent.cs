/*
 * Renders a clan war result news item: header, an optional win-at-position label, description, one
 * row per clan score ordered by place, an optional rewards block, and an info button that is
 * desaturated when the result dialog cannot open. Rows are recycled. Each refresh hides the
 * current rows and pushes them onto a stack, then pops from that stack before instantiating new
 * prefabs under the container. The claim click runs the shared claim action and redraws if the
 * component still exists. The info click either closes active dialogs and opens the result dialog,
 * or shows a localized unavailability message.
 */
using System.Collections.Generic;
using System.Linq;
using Scripts.UnityUI.Dialogs.AdminMessages;
using Sh.News;
using static Sh.ServerInteraction.ClanWarScoresResult.Types;
using Sh.Settings;
using Sh.UnityUI.Dialogs.ClanWars.ClanWarResult;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.News.CustomNews
{
  public class ClanWarResultNewsMessageContent : CustomNewsMessageContent<ClanWarResultNewsMessage>
  {
    [SerializeField]
    private Text _headerText;
    [SerializeField]
    private Text _winAtPositionText;
    [SerializeField]
    private Text _description;
    [SerializeField]
    private GameObject _gradient;
    [SerializeField]
    private NewsItemRewards _rewards;
    [SerializeField]
    private Transform _clanInfoItemsContainer;
    [SerializeField]
    private ClanWarResultClanInfoRowItem _clanInfoItemPrefab;
    [SerializeField]
    private Desaturation _clanwarInfoButtonDesaturation;

    /// <summary>
    /// Rows currently shown, in place order. They all move to the reuse stack at the start of each
    /// refresh.
    /// </summary>
    private readonly List<ClanWarResultClanInfoRowItem> _clanInfos = new List<ClanWarResultClanInfoRowItem>();
    /// <summary>
    /// Hidden rows kept for reuse. Rows are never destroyed here, so this holds whatever the last
    /// refresh did not need.
    /// </summary>
    private readonly Stack<ClanWarResultClanInfoRowItem> _clanInfosPull = new Stack<ClanWarResultClanInfoRowItem>();

    protected override void RefreshContent()
    {
      gameObject.SetActive(true);

      foreach (var clanInfo in _clanInfos)
      {
        clanInfo.gameObject.SetActive(false);
        _clanInfosPull.Push(clanInfo);
      }
      _clanInfos.Clear();

      _headerText.text = Message.LocalizedHeader;
      _winAtPositionText.gameObject.SetActive(Message.WinAtPoint);
      _description.text = Message.LocalizedText;

      var clanScores = Message.ClanWarResult.Result.ScoresList.ToList();
      // Sorts ascending by Place, so places 3, 1, 2 become rows for 1, 2, 3.
      clanScores.Sort((x, y) => x.Place.CompareTo(y.Place));
      foreach (var clanScore in clanScores)
      {
        ClanWarResultClanInfoRowItem item;
        if (_clanInfosPull.Any())
        {
          item = _clanInfosPull.Pop();
        }
        else
        {
          item = Instantiate(_clanInfoItemPrefab);
          item.transform.SetParent(_clanInfoItemsContainer, false);
        }
        // A reused row keeps its old sibling index, so each row is moved to the end to make the
        // on-screen order match the sorted order.
        item.transform.SetAsLastSibling();
        item.gameObject.SetActive(true);
        item.Init(clanScore);
        _clanInfos.Add(item);
      }

      if (Message.Rewards.Any())
      {
        _gradient.SetActive(true);
        _rewards.gameObject.SetActive(true);
        _rewards.Init(Message.Rewards.ToList());
        _rewards.SetRewardsClaimedState(Message.RewardWasClaimed);
      }
      else
      {
        _gradient.SetActive(false);
        _rewards.gameObject.SetActive(false);
        // With no rewards, the claim click never calls the claim action, so the notification is
        // applied here, directly on display.
        Message.ApplyNotification();
      }

      _clanwarInfoButtonDesaturation.SetDesaturate(!Message.CanShowClanWarResultDialog());
    }

    public void OnClaimRewardsClick()
    {
      if (ClaimRewardAction != null && Message.Rewards.Any())
      {
        ClaimRewardAction(Message);
      }

      // Unity's overloaded == treats a destroyed component as null, so this skips redrawing when
      // the claim action has torn down the news view.
      if (this != null) //ClaimRewardAction could leads to ScreenChanged -> ResetProfile which lead to destroying of news
      {
        RefreshContent();
      }
    }

    public void OnShowClanWarResultButtonClick()
    {
      if (Message.CanShowClanWarResultDialog())
      {
        Main.Instance.GuiManager.CloseActiveDialogs();
        var dialog = Main.Instance.GuiManager.ShowDialog<ClanWarResultDialog>();
        dialog.Init(Message.ClanWarId, Message.ClanWarResult.Result);
      }
      else
      {
        Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.ClanWarsHistory.HistoryUnavailable"));
      }
    }
  }
}
