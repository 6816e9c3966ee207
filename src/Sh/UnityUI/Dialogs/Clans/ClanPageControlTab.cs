/*
 * Clan dialog tab that adds a label color and an outline to the base tab behavior: active color
 * with outline on, inactive color with outline off.
 */
using Sh;
using Sh.UnityUI.Dialogs;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Clans
{
  public class ClanPageControlTab : PageControlTab
  {
    [SerializeField]
    private Color _activeTextColor;
    [SerializeField]
    private Color _nonActiveTextColor;
    [SerializeField]
    private Outline _outline;

    public override void Activate()
    {
      // The base activation runs first, then the label color and outline are applied.
      base.Activate();
      text.color = _activeTextColor;
      _outline.enabled = true;
    }

    public override void Deactivate()
    {
      base.Deactivate();
      text.color = _nonActiveTextColor;
      _outline.enabled = false;
    }
  }
}
