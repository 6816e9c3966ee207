/*
 * Shows a clan's name in a text field and hands its emblem to ClanEmblemView to draw.
 */
using Sh.ServerInteraction;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.Clans
{
  /// <summary>
  /// A clan's name beside its emblem.
  /// </summary>
  public class ClanNameWithEmblem : MonoBehaviour
  {
    [SerializeField] private Text _name;
    [SerializeField] private ClanEmblemView _emblem;

    public void Init(string clanName, ClanInfo.Types.ClanEmblem emblem)
    {
      _name.text = clanName;
      _emblem.Init(emblem);
    }
  }
}
