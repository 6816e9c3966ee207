/*
 * Draws one row of the clan member list. Init shows place, name, level, rating and localized role.
 * It shows clan war points and donations only when the row asks for extended info, and it narrows
 * the name background to make room for them. The row for the session owner gets its own set of
 * colors. A tooltip context built from the member decides whether the info button shows, and a
 * click opens a CharacterTooltip at that button.
 */
using Sh.ClientCore.Utility;
using Sh;
using Sh.Clans;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanMemberCarouselItem: CarouselItem<ClanMembersListItem>
  {
    [SerializeField]
    private Image _background;
    [SerializeField]
    private Image _nameBackground;

    [SerializeField]
    private RatingPlace _characterPlace;
    [SerializeField]
    private Text _characterLevel;
    [SerializeField]
    private Text _characterRating;

    [SerializeField]
    private Text _characterClanWarPoints;

    /// <summary>
    /// Parent object of the clan war points text, shown or hidden as a whole.
    /// </summary>
    [SerializeField]
    private GameObject _characterClanWarPointsObject;

    [SerializeField]
    private Text _characterDonations;

    [SerializeField]
    private GameObject _characterDonationsObject;

    [SerializeField]
    private Text _characterName;
    [SerializeField]
    private Text _clanRole;
    [SerializeField]
    private RectTransform _infoRect;
    

    /// <summary>
    /// Colors for the session owner's own row; the usual colors below apply to every other member.
    /// </summary>
    [SerializeField]
    private Color32 _gameOwnerBackColor;
    [SerializeField]
    private Color32 _gameOwnerNameBackColor;
    
    [SerializeField]
    private Color32 _usualBackColor;
    [SerializeField]
    private Color32 _usualNameBackColor;

    [SerializeField]
    private Color32 _usualRoleColor;
    [SerializeField]
    private Color32 _gameOwnerRoleColor;

    public override ClanMembersListItem Data { get; protected set; }

    public override void Init(ClanMembersListItem data)
    {
      Data = data;
      bool showExtendedInfo = data.ShowExtendedInfo;

      _characterClanWarPointsObject.SetActive(showExtendedInfo);
      _characterDonationsObject.SetActive(showExtendedInfo);

      // The name background is 426 wide when the extra columns show and 800 when they do not.
      _nameBackground.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, showExtendedInfo ? 426 : 800);
      if (showExtendedInfo)
      {
        // The clan war points column shows the member's clan resources value.
        _characterClanWarPoints.text = StringUtils.FormatInt(data.Member.ClanResources);
        _characterDonations.text = StringUtils.FormatInt(data.Member.Donations);
      }

      // The info button shows only when the tooltip would have buttons, which is the same check
      // OnClick makes.
      _infoRect.gameObject.SetActive(CreateTooltipContext().HasButtons());

      _characterPlace.Init(data.Place);
      _characterName.text = data.Member.Name;
      _characterLevel.text = data.Member.Level.ToString();
      _characterRating.text = StringUtils.FormatInt(data.Member.Rating);
      _clanRole.text = Localization.Get(data.Member.Role.NameLid);


      // Compares the member's game id with the session owner's id to highlight the player's own
      // row.
      bool isGameLeader = Data.Member.GameId == Main.Instance.Session.Owner.Id;
      _background.color = isGameLeader ? _gameOwnerBackColor : _usualBackColor;
      _nameBackground.color = isGameLeader ? _gameOwnerNameBackColor : _usualNameBackColor;
      _clanRole.color = isGameLeader ? _gameOwnerRoleColor : _usualRoleColor;
    }

    public override void Clear()
    {
      // Place 0 and empty texts reset the row. Colors and column visibility are set again by the
      // next Init.
      _characterPlace.Init(0);
      _characterLevel.text = string.Empty;
      _characterRating.text = string.Empty;
      _characterName.text = string.Empty;
      _characterClanWarPoints.text = string.Empty;
      _characterDonations.text = string.Empty;
    }

    public void OnClick()
    {
      CharacterTooltipContext context = CreateTooltipContext();
      if (context.HasButtons())
      {
        // The tooltip is placed at the info button's position, with the nearest parent GuiBase
        // passed along.
        CharacterTooltip tooltip = Main.Instance.GuiManager.ShowTooltip<CharacterTooltip>(GetComponentInParent<GuiBase>(),_infoRect.position);
        tooltip.Init(context);
      }
    }

    private CharacterTooltipContext CreateTooltipContext()
    {
      // A new context is built on each call from the row's current member.
      return new CharacterTooltipContext(CharacterTooltipContext.Type.Clan, new TooltipCharacterInfoClanMember(Data.Member));
    }
  }
}
