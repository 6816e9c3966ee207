using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// A sort button of a rating list; the pressed one shows its pressed look.
    /// </summary>
    public class SortRatingButton : MonoBehaviour
    {
        [SerializeField] private GameObject _pressed;
        [SerializeField] private Button _button;

        public void SetPressedState(bool pressed)
        {
            _pressed.SetActive(pressed);
            _button.interactable = !pressed;
        }
    }
}
