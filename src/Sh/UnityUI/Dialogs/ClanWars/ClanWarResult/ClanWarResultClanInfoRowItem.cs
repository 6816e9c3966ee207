/*
 * Fills one result row from a clan's score entry. The place is shown as a plain number, the name
 * as given, the score through StringUtils.FormatInt, and the emblem is built from the clan's
 * standard.
 */
using Sh.ClientCore.Utility;
using Scripts.UnityUI.Dialogs.Clans;
using Sh.Utils;
using UnityEngine;
using UnityEngine.UI;
using static Sh.ServerInteraction.ClanWarScoresResult.Types;

namespace Sh.UnityUI.Dialogs.ClanWars.ClanWarResult
{
  /// <summary>
  /// One clan's row of a clan war result: place, emblem, name and score.
  /// </summary>
  public class ClanWarResultClanInfoRowItem : MonoBehaviour
  {
    [SerializeField]
    private Text _place;
    [SerializeField]
    private Text _clanName;
    [SerializeField]
    private Text _score;
    [SerializeField]
    private ClanEmblemView _emblem;

    public void Init(ClanScore clanScore)
    {
      _place.text = clanScore.Place.ToString();
      _clanName.text = clanScore.Clan.Name;
      _score.text = StringUtils.FormatInt(clanScore.Score);
      _emblem.Init(clanScore.Clan.Standard);
    }
  }
}
