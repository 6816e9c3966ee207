/*
 * Shows one clan as a carousel cell. Init reads the clan from a ClanInfoItem, creates a fresh
 * emblem view inside the container and fills in name, invite policy, member count and rating.
 * Clear destroys that emblem again. A click either switches an existing clan dialog to this clan's
 * info pages, when the item carries a dialog context, or closes the active dialogs and opens a new
 * ClanDialog with the item's back action.
 */
using Sh.ClientCore.Utility;
using Sh;
using Sh.Clans;
using Sh.Clans.Data;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Clans;
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanInfoCarouselItem : CarouselItem<ClanInfoItem>
  {
    [SerializeField]
    private ClanEmblemView _emblemPrefab;
    [SerializeField]
    private RectTransform _emblemContainer;
    [SerializeField]
    private Text _clanName;
    [SerializeField]
    private Text _policy;
    [SerializeField]
    private Text _membersCount;
    [SerializeField]
    private Text _ratingValue;

    private IClanData _clan;
    private ClanEmblemView _emblem;


    public override ClanInfoItem Data { get; protected set; }

    public override void Init(ClanInfoItem data)
    {
      Data = data;
      _clan = data.GetClan();

      // Init does not remove an earlier emblem, so Clear has to run between two Inits or both
      // emblems stay in the container.
      _emblem = Object.Instantiate(_emblemPrefab);
      _emblem.Init(_clan.Emblem);
      // Passing false keeps the prefab's local layout values instead of its world position.
      _emblem.transform.SetParent(_emblemContainer, false);

      _clanName.text = _clan.Name;
      _policy.text = ClanUtils.GetClanTypeLocalization(_clan.InvitePolicy);
      // Shows current over maximum members, for example "12/30".
      _membersCount.text = StringUtils.FormatInt(_clan.MembersCount) + "/" + StringUtils.FormatInt(_clan.MaxMembersCount);
      _ratingValue.text = StringUtils.FormatInt(_clan.Rating);
    }

    public override void Clear()
    {
      if (_emblem != null)
      {
        // Destroy is deferred to the end of the frame, so the emblem is detached first to leave
        // the container at once.
        _emblem.transform.SetParent(null);
        Destroy(_emblem.gameObject);
        _emblem = null;
      }
    }

    public void OnClicked()
    {
      if(Data.HasClanDialogContext())
      {
        ClanDialogStateContext context = ClanDialogStateContext.CreateForClanInfo(Data.GetClanDialogContext(), _clan);
        context.Dialog.SetPages(context, context.GetFirstTabType());
      } else
      {
        Main.Instance.GuiManager.CloseActiveDialogs();
        Main.Instance.GuiManager.ShowDialog<ClanDialog>().Init(false, _clan, Data.GetShowPreviousDialogAction());
      }
    }
  }
}
