/*
 * Shows a clan's details, its member list and the actions the player may take on it. Init sets
 * sorting to rating and shows a summary built from the context's clan data right away. It then
 * requests the full clan info and shows a spinner. RefreshClanData receives the full data, hides
 * the spinner, redraws the summary and fills the members carousel in the current sort order. The
 * sort buttons swap the comparison and rebuild the list from the cached clan without a new
 * request. Which action buttons appear depends on the clan info type from the context and on the
 * clan's invite policy.
 */
using Sh.ClientCore.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using Sh;
using Sh.Clans;
using Sh.Clans.Data;
using ClanMember = Sh.Clans.ClanMember;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Clans;
using Log = Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanInfoPage : AbstractClanPage
  {
    [SerializeField]
    private Text _clanName;
    [SerializeField]
    private Text _ratingValue;
    [SerializeField]
    private Text _clanWarRatingValue;
    [SerializeField]
    private RectTransform _emblemContainer;
    [SerializeField]
    private ClanEmblemView _emblemPrefab;
    [SerializeField]
    private Text _description;
    [SerializeField]
    private Text _membersCount;
    [SerializeField]
    private Text _clanPolicy;
    [SerializeField]
    private Text _minRatingText;
    [SerializeField]
    private Text _locale;
    [SerializeField]
    private ClanMembersCarousel _carousel;
    [SerializeField]
    private RectTransform _leaveButton;
    [SerializeField]
    private Image _joinButton;
    [SerializeField]
    private Image _requestJoinButton;
    [SerializeField]
    private RectTransform _editButton;
    [SerializeField]
    private RectTransform _backButton;
    [SerializeField]
    private RectTransform _gradient;
    [SerializeField]
    private GameObject _sortButtonsPanel;
    [SerializeField]
    private SortRatingButton[] _sortRatingButtons;

    private IClanDataFull _clan;
    private ClanEmblemView _emblem;
    private SimpleDialog _leaveConfirmDialog;
    /// <summary>
    /// The comparison used to order members. It is set in Init and changed by the three sort
    /// handlers.
    /// </summary>
    private Comparison<ClanMember> _sortDelegate;
    /// <summary>
    /// Passed to every member row as its extended flag, so donation and clan war columns appear
    /// only for the player's own clan.
    /// </summary>
    private bool _isOurClan;

    public override void RefreshClanData(IClanDataFull clanData)
    {
      _clan = clanData;
      // True only when the player is in a clan and that clan's id equals the shown clan's id.
      _isOurClan = Main.Instance.Session.ClanManager.IsPlayerInClan() && Main.Instance.Session.ClanManager.GetPlayerClan().Id == _clan.Id;
      _context.Dialog.HideSpinner();
      // The back button is visible only when the context holds a back action or a back context.
      _backButton.gameObject.SetActive(_context.BackContext != null || _context.BackAction != null);
      SetClanInfo();

      // Fill clan membres
      List<ClanMember> members = _clan.Members.ToList();
      int numMembers = members.Count;
      _carousel.Init(CreateMembersList(members),null);
      _context.Dialog.HideSpinner();
      // The gradient shows only for short lists, for example 4 members shows it and 5 hides it.
      _gradient.gameObject.SetActive(numMembers < 5);
    }

    private List<ClanMembersListItem> CreateMembersList(List<ClanMember> members)
    {
      List<ClanMembersListItem> membersList = new List<ClanMembersListItem>();
      // Sorts the given list in place. RefreshClanData passes a fresh copy from ToList, so the
      // clan's own member collection keeps its order.
      members.Sort(_sortDelegate);
      // Places are 1-based and follow the sorted order, for example three members get 1, 2 and 3.
      int place = 1;
      foreach (ClanMember member in members)
      {
        membersList.Add(new ClanMembersListItem(member, place, _isOurClan));
        ++place;
      }
      return membersList;
    }

    protected override void Init()
    {
      _sortDelegate = ClanMember.SortByRating;
      // Index 2 is the rating button, matching OnSortByRating; donations is 0 and clan resources
      // is 1.
      SetButtonsPressedState(2);
      _backButton.gameObject.SetActive(_context.BackContext!=null || _context.BackAction != null);


      // On the first Init _clan is null. When switching to a different clan, the carousel is
      // emptied so the old members do not show while the new data is loading.
      if (_clan != null && _clan.Id != _context.ClanData.Id)
      {
        _carousel.Init(new List<ClanMembersListItem>(), null);
      }
      // The summary is built from the context's clan data so it can show before the full info
      // arrives.
      _clan = _context.ClanData.ConvertToFullInfo();
      SetClanInfo();
      Main.Instance.Session.ClanManager.RequestClanInfo(_clan.Id);
      _context.Dialog.ShowSpinner();
    }

    private void SetClanInfo()
    {
      _clanName.text = _clan.Name;
      _ratingValue.text = StringUtils.FormatInt(_clan.Rating);
      _clanWarRatingValue.text = StringUtils.FormatInt(_clan.ClanWarRating);

      // The old emblem is destroyed before a new one is created, because this runs again on every
      // refresh.
      ClearEmblem();
      _emblem = Object.Instantiate(_emblemPrefab);
      _emblem.Init(_clan.Emblem);
      _emblem.transform.SetParent(_emblemContainer, false);

      _description.text = _clan.Description;
      _membersCount.text = _clan.MembersCount + "/" + _clan.MaxMembersCount;
      _clanPolicy.text = ClanUtils.GetClanTypeLocalization(_clan.InvitePolicy);
      _minRatingText.text = StringUtils.FormatInt(_clan.MinRatingToJoin);
      _locale.text = Localization.Get(_clan.Locale.Lid);
      ManageActionButtons();
    }

    private void ManageActionButtons()
    {
      // Any info type outside the three handled ones throws.
      ClanInfoType infoType = _context.GetClanInfoType();
      switch(infoType)
      {
        case ClanInfoType.MyClan:
          _sortButtonsPanel.SetActive(true);
          _leaveButton.gameObject.SetActive(true);
          _joinButton.gameObject.SetActive(false);
          _requestJoinButton.gameObject.SetActive(false);
          // Whether the edit button shows comes from the player's clan role.
          _editButton.gameObject.SetActive(_context.Manager.GetPlayerRole().CanEditSquad);
          break;
        case ClanInfoType.SomeClanButExsitsMy:
          _sortButtonsPanel.SetActive(false);
          _leaveButton.gameObject.SetActive(false);
          _editButton.gameObject.SetActive(false);
          // Both foreign-clan cases hide the same buttons and leave join buttons to the invite
          // policy.
          EnableButtonsByPolicy(infoType);
          break;
        case ClanInfoType.SomeClan:
          _sortButtonsPanel.SetActive(false);
          _leaveButton.gameObject.SetActive(false);
          _editButton.gameObject.SetActive(false);
          EnableButtonsByPolicy(infoType);
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    private void EnableButtonsByPolicy(ClanInfoType infoType)
    {
      Material standardMaterial = Main.Instance.MaterialsCollection.DefaultUIMaterial;
      Material greyMaterial = Main.Instance.MaterialsCollection.DesaturateMaterial;
      bool canTryJoin = _context.CanTryJoinToClan(infoType, _clan);

      switch (_clan.InvitePolicy)
      {
        case ClanInvitePolicy.OPEN:
          _joinButton.gameObject.SetActive(true);
          // The join button stays visible when joining is not allowed, but it is drawn with the
          // desaturated material.
          _joinButton.material = canTryJoin ? standardMaterial : greyMaterial;
          _requestJoinButton.gameObject.SetActive(false);
          break;
        case ClanInvitePolicy.BY_REQUEST:
          _joinButton.gameObject.SetActive(false);
          _requestJoinButton.gameObject.SetActive(true);
          _requestJoinButton.material = canTryJoin ? standardMaterial : greyMaterial;
          break;
        // A private clan shows neither join button.
        case ClanInvitePolicy.PRIVATE:
          _joinButton.gameObject.SetActive(false);
          _requestJoinButton.gameObject.SetActive(false);
          break;
        default:
          // An unknown policy is only logged, and the join buttons keep whatever state they had.
          Log.Logger.Error("EnableButtonsByPolicy unknown policy " + _clan.InvitePolicy);
          break;
      }
    }

    public void OnLeaveClanClicked()
    {
      // Any earlier confirmation is hidden first, so only one stays open.
      if (_leaveConfirmDialog != null)
        _leaveConfirmDialog.Hide(false);

      _leaveConfirmDialog = Main.Instance.GuiManager.ShowDialog<SimpleDialog>();
      _leaveConfirmDialog.InitYesNoDialog(Localization.Get("LID.Attention"), Localization.Get("LID.Clans.LeaveClanQuestion"), Localization.Get("LID.Yes"), Localization.Get("LID.No"));
      _leaveConfirmDialog.OnYesNo = OnLeaveClanSubmitted;
    }

    private void OnLeaveClanSubmitted(bool value)
    {
      // The reference is cleared first so that ClearPage does not try to hide a dialog that has
      // already been answered.
      _leaveConfirmDialog = null;
      if (_context == null)
      {
        Log.Logger.Warning("ClanInfoPage.OnLeaveClanSubmitted no context");
        return;
      }

      // Only a yes answer leaves the clan.
      if (value)
        _context.Manager.LeaveClan();
    }

    public void OnJoinClanClicked()
    {
      _context.Manager.TryJoinClan(_clan);
    }

    /// <summary>
    /// A join request uses the same TryJoinClan call as a direct join.
    /// </summary>
    public void OnRequestJoinToClanClicked()
    {
      _context.Manager.TryJoinClan(_clan);
    }

    public void OnEditClanClicked()
    {
      // The edit context is derived from the current context, and the dialog switches to its first
      // tab.
      ClanDialogStateContext context = ClanDialogStateContext.CreateForEdit(_context);
      context.Dialog.SetPages(context, context.GetFirstTabType());
    }

    protected override void ClearPage()
    {
      // An open leave confirmation is closed along with the page.
      if (_leaveConfirmDialog != null)
      {
        _leaveConfirmDialog.Hide(false);
        _leaveConfirmDialog = null;
      }
      _clanName.text = string.Empty;
      _ratingValue.text = StringUtils.FormatInt(0);
      ClearEmblem();
      _description.text = string.Empty;
      _membersCount.text = string.Empty;
      _clanPolicy.text = ClanUtils.GetClanTypeLocalization(ClanInvitePolicy.OPEN);
      _minRatingText.text = StringUtils.FormatInt(0);
      _locale.text = Localization.Get(string.Empty);
    }

    private void ClearEmblem()
    {
      // Detached before Destroy because Destroy takes effect only at the end of the frame.
      if (_emblem != null)
      {
        _emblem.transform.SetParent(null);
        Destroy(_emblem.gameObject);
      }
    }

    public void OnBackButtonClicked()
    {
      // A back action wins over a back context, and the dialog is hidden before the action runs. A
      // back context reopens its second page, taken in the order of its Pages values.
      if (_context.BackAction != null)
      {
        _context.Dialog.Hide(true);
        _context.BackAction();
      } else if(_context.BackContext!=null)
        _context.Dialog.SetPages(_context.BackContext, _context.BackContext.Pages.Values.ToList()[1]);
    }

    public void OnSortByRating()
    {
      SetButtonsPressedState(2);
      _sortDelegate = ClanMember.SortByRating;
      // Re-sorts from the cached clan only; no new request is sent.
      if (_clan != null)
        RefreshClanData(_clan);
    }

    public void OnSortByClanResources()
    {
      SetButtonsPressedState(1);
      _sortDelegate = ClanMember.SortByClanResources;
      if (_clan != null)
        RefreshClanData(_clan);
    }

    public void OnSortByDonations()
    {
      SetButtonsPressedState(0);
      _sortDelegate = ClanMember.SortByDonations;
      if (_clan != null)
        RefreshClanData(_clan);
    }

    private void SetButtonsPressedState(int pressedButtonIdx)
    {
      // Exactly the button at the given index is shown pressed and all others unpressed.
      for(int i = 0; i < _sortRatingButtons.Length; ++i)
        _sortRatingButtons[i].SetPressedState(i == pressedButtonIdx);
    }
  }
}
