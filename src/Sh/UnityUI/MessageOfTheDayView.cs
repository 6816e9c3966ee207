/*
 * Message of the day panel built on a vertical sliding panel. Toggling the panel records when the
 * player hid it. The controller can show it, hide it or set its text, and InitTemporary turns it
 * into a temporary, pinned preview.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class MessageOfTheDayView : MonoBehaviour
    {
        [SerializeField] private Text _messageText;
        [SerializeField] private VerticalSlidingPanel _slidingBehaviour;
        private RectTransform _rectTransform;
        private ContentSizeFitter _contentSizeFitter;

        private void Awake()
        {
            _contentSizeFitter = GetComponent<ContentSizeFitter>();
            _rectTransform = (RectTransform) transform;
            _slidingBehaviour.SetOnToggleAction(OnTogglePanel);
        }

        /// <summary>
        /// Hiding stores the current server time under an account-bound key, and showing resets the
        /// key to 0. A non-zero value therefore records when the message was last collapsed.
        /// </summary>
        private void OnTogglePanel(bool hidden)
        {
            if (hidden)
            {
                SharedData.AccountDependent.SaveInt("hideMessageOfTheDayTime", GameTime.ServerTime);
            }
            else
            {
                SharedData.AccountDependent.SaveInt("hideMessageOfTheDayTime", 0);
            }
        }

        public void HideImmediate()
        {
            _slidingBehaviour.HideImmediate();
        }

        public void SetMessageText(string messageText)
        {
            _messageText.text = messageText;
        }

        /// <summary>
        /// Used for the editing preview. The expand button is hidden and the size fitter disabled
        /// so the rect can be pinned. anchorMin and both offsets are then zeroed so the rect's
        /// edges sit on its anchors, while anchorMax keeps its prefab value.
        /// </summary>
        public void InitTemporary()
        {
            _slidingBehaviour.ShowExpandButton(false);
            _contentSizeFitter.enabled = false;
            var zero = Vector2.zero;
            _rectTransform.anchorMin = Vector2.zero;
            _rectTransform.offsetMin = zero;
            _rectTransform.offsetMax = zero;
        }

        public void ShowImmediate()
        {
            _slidingBehaviour.ShowImmediate();
        }
    }
}
