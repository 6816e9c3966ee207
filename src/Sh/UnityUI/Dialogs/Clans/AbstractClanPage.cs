using Sh.Clans;
using Sh.Clans.Data;
using UnityEngine;

namespace Sh.UnityUI.Dialogs.Clans
{
  /// <summary>
  /// A page of the clan dialog, shown for the dialog's current state.
  /// </summary>
  public abstract class AbstractClanPage : MonoBehaviour
  {
    protected ClanDialogStateContext _context;

    public void Show(ClanDialogStateContext context)
    {
      _context = context;
      gameObject.SetActive(true);
      Init();
    }

    public void Hide()
    {
      ClearPage();
      gameObject.SetActive(false);
    }

    public abstract void RefreshClanData(IClanDataFull clanData);

    protected abstract void Init();

    protected abstract void ClearPage();
  }
}
