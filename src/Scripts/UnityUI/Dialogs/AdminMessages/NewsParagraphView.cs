using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.AdminMessages
{
  /// <summary>
  /// One paragraph of a news text.
  /// </summary>
  public class NewsParagraphView : MonoBehaviour
  {
    [SerializeField]
    private Text _text;

    public void Init(string text)
    {
      _text.text = text;
    }
  }
}
