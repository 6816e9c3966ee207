/*
 * Tooltip showing today's donated pieces against the daily maximum, for example "3/10", and the
 * time left until the daily donation count resets.
 */
using Sh;
using Sh.Clans;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanResoursecDonateTooltip : BaseTooltip
  {
    [SerializeField]
    private Text _tooltipCount = null;
    [SerializeField]
    private Text _tooltipCooldown = null;

    public void Init()
    {
      _tooltipCount.text = Main.Instance.Session.ClanManager.GetDonateSystem().GetDonatedTodayPieces() + "/" + DataHelper.Clans.MaxDonatePiecesCountPerDay;
      // The countdown is the reset time minus the current server time in seconds, read once when
      // Init runs.
      _tooltipCooldown.text = DateUtils.FormatSeconds(Main.Instance.Session.ClanManager.GetDonateSystem().GetDonatedPiecesResetTime() - GameTime.ServerTime, 2);
    }
  }
}
