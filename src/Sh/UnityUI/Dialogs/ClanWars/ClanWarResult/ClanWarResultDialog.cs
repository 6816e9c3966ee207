/*
 * Rebuilds the result list on each Init. Rows from the previous call are destroyed first, then one
 * row per score is created under the container in ascending place order and kept for the next
 * rebuild.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.ClanWars.ClanWarResult
{
  /// <summary>
  /// The places of the clans at the end of a clan war.
  /// </summary>
  public class ClanWarResultDialog : BaseDialog
  {
    [SerializeField]
    private Transform _rowsContainer;
    [SerializeField]
    private ClanWarResultClanInfoRowItem _rowPrefab;

    private readonly List<ClanWarResultClanInfoRowItem> _rows = new List<ClanWarResultClanInfoRowItem>();

    public long ClanWarId { get; private set; }

    public void Init(long clanWarId, ClanWarScoresResult result)
    {
      ClanWarId = clanWarId;
      foreach (var row in _rows)
      {
        Destroy(row.gameObject);
      }
      _rows.Clear();

      // Sorting happens here by Place, so the server's order doesn't matter; OrderBy is stable, so
      // equal places keep their incoming order.
      foreach (var score in result.ScoresList.OrderBy(item => item.Place))
      {
        var row = Instantiate(_rowPrefab);
        row.transform.SetParent(_rowsContainer, false);
        row.Init(score);
        _rows.Add(row);
      }
    }
  }
}
