using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs
{
  /// <summary>
  /// A tab of a paged dialog: its active look shows which page is open.
  /// </summary>
  public class PageControlTab : MonoBehaviour
  {
    [SerializeField]
    protected Text text;
    [SerializeField]
    private GameObject _activeState;

    public virtual void Activate()
    {
      _activeState.SetActive(true);
    }

    public virtual void Deactivate()
    {
      _activeState.SetActive(false);
    }
  }
}
