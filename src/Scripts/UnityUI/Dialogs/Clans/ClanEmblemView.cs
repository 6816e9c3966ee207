/*
 * Draws a clan emblem from three layered images (frame, background, icon) whose sprites are loaded
 * from the icon resources by joining a prefix, a numeric id and ".png". Init shows the full emblem
 * when emblem info is given. Without it, Init falls back to InitEmpty, which hides the content
 * root and shows a tinted placeholder instead. SetBack and SetIconColor look up colors in the
 * clans data tables. SubscribeToPlayerClanChanges lets the view follow the local player's clan and
 * re-run Init with that clan's emblem, and OnDestroy removes that handler again.
 */
#region

using Sh;
using Sh.ServerInteraction;
using Sh.Settings;
using ClanColor = Welrevel.Settings.ClanColor;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanEmblemView : MonoBehaviour
  {
    private const string FrameIconId = "clanEmblemFrame";
    private const string BackgrondImageId = "clanEmblemBack";
    public const string IconId = "clanEmblemIcon";

    [SerializeField]
    private Image _frame;
    [SerializeField]
    private Image _back;
    [SerializeField]
    private Image _icon;
    [SerializeField]
    private RectTransform _content;
    [SerializeField]
    private Image _emptyIcon;


    /// <summary>
    /// Guards against adding the handler twice and tells OnDestroy whether there is a handler to
    /// remove.
    /// </summary>
    private bool _subscribedToPlayerClanChanges = false;


    /// <summary> Init emblem with clan emblem info. </summary>
    /// <param name="info">If info == null then show default empty emblem.</param>
    /// <param name="emptyColor">"#FFFFFF" for default color.</param>
    public void Init(ClanInfo.Types.ClanEmblem info, string emptyColor = "#FFFFFF")
    {
      if(info == null)
      {
        InitEmpty(emptyColor);
        return;
      }
      // A previous InitEmpty may have hidden the content and shown the placeholder, so both are
      // switched back here.
      _content.gameObject.SetActive(true);
      _emptyIcon.gameObject.SetActive(false);

      // The sprite name joins prefix and id, for example FrameId 3 gives "clanEmblemFrame3.png".
      _frame.sprite = Main.Instance.ResourcesManager.Icons.Get(FrameIconId + info.FrameId + ".png");
      SetBack(info.BackId);
      // SetIcon resets the tint to white first, so an emblem without a color id does not keep the
      // tint of a previously shown emblem.
      SetIcon(info.IconId);
      if (info.HasIconColorId)
        SetIconColor(info.IconColorId);
    }

    public void SubscribeToPlayerClanChanges()
    {
      if (_subscribedToPlayerClanChanges)
        return;
      // The handler is removed only in OnDestroy, so it stays attached for the whole lifetime of
      // the view.
      Main.Instance.Session.ClanManager.EventDispatcher.PlayerClanChanged += OnPlayerClanChanged;
      _subscribedToPlayerClanChanges = true;
    }

    protected void OnDestroy()
    {
      if (_subscribedToPlayerClanChanges)
        Main.Instance.Session.ClanManager.EventDispatcher.PlayerClanChanged -= OnPlayerClanChanged;
    }

    private void OnPlayerClanChanged()
    {
      // If the player is no longer in a clan, nothing changes and the last emblem stays on screen.
      if (Main.Instance.Session.ClanManager.IsPlayerInClan())
        Init(Main.Instance.Session.ClanManager.GetPlayerClan().Emblem);
    }

    /// <summary> Emblem without color. </summary>
    public void InitEmpty(string hexColor)
    {
      // The parsed color is converted to Color32 to match the private overload that applies it.
      var color32 = (Color32)UIUtils.HexToColor(hexColor);
      InitEmpty(color32);
    }

    /// <summary> Emblem without color. </summary>
    private void InitEmpty(Color32 color32)
    {
      // Only the content root is hidden here; a later Init shows it again and hides the
      // placeholder.
      _content.gameObject.SetActive(false);
      _emptyIcon.gameObject.SetActive(true);
      _emptyIcon.color = color32;
    }

    /// <summary> Init emblem in duel rating bodge. </summary>
    public void InitForDuel()
    {
      // Always uses variant 1 of frame and back, and does not touch the icon, the content root or
      // the placeholder.
      _frame.sprite = Main.Instance.ResourcesManager.Icons.Get(string.Format("{0}1.png", FrameIconId));
      _back.sprite = Main.Instance.ResourcesManager.Icons.Get(string.Format("{0}1.png", BackgrondImageId));
    }

    /// <summary> Init emblem for filter style (with back but without icon). </summary>
    public void InitForBack(int frameId, int backId)
    {
      _frame.sprite = Main.Instance.ResourcesManager.Icons.Get(FrameIconId + frameId + ".png");
      SetBack(backId);

      _icon.gameObject.SetActive(false);
    }

    public void SetBack(int backId)
    {
      var clanEmblemBack = DataHelper.Clans.GetClanEmblemBack(backId);
      _back.sprite = Main.Instance.ResourcesManager.Icons.Get(clanEmblemBack.IconName + ".png");
      // The back entry names a clan color id, and that color's UI hex value tints the back sprite.
      _back.color = UIUtils.HexToColor(DataHelper.Clans.GetClanColor(clanEmblemBack.ClanColor).UiHexColor);
    }

    public void SetIcon(int id)
    {
      _icon.sprite = Main.Instance.ResourcesManager.Icons.Get(IconId + id + ".png");
      _icon.color = Color.white;
    }

    public void SetIconColor(int colorId)
    {
      ClanColor clanColor = DataHelper.Clans.GetClanColor(colorId);
      // An unknown color id leaves the icon's current color, which is white right after SetIcon.
      if (clanColor != null)
        _icon.color = UIUtils.HexToColor(clanColor.UiHexColor);
    }

    public Image GetFrameImage()
    {
      return _frame;
    }

    public void ResetIconColor()
    {
      _icon.color = Color.white;
    }
  }
}
