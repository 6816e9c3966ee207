/*
 * Moves a panel each frame toward a target y: 0 when shown, minus its height when hidden. Toggle
 * and the immediate methods set the target, and the immediate ones also jump straight there.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Panel that slides down out of sight and back; its expand button toggles it.
    /// </summary>
    public class VerticalSlidingPanel : MonoBehaviour
    {
        [SerializeField] private RectTransform _panel;
        [SerializeField] private Button _expandButton;
        [SerializeField] private float _slideSpeed = 2000f;

        private Action<bool> _onToggle;
        private bool _hidden;
        private float _targetY;

        private void Awake()
        {
            _expandButton.onClick.AddListener(Toggle);
        }

        public void SetOnToggleAction(Action<bool> onToggle)
        {
            _onToggle = onToggle;
        }

        public void ShowExpandButton(bool show)
        {
            _expandButton.gameObject.SetActive(show);
        }

        public void HideImmediate()
        {
            SetHidden(true);
            SetY(_targetY);
        }

        public void ShowImmediate()
        {
            SetHidden(false);
            SetY(_targetY);
        }

        private void Toggle()
        {
            SetHidden(!_hidden);
            // Reports the new state, so true means the panel is now heading out of sight.
            _onToggle?.Invoke(_hidden);
        }

        private void SetHidden(bool hidden)
        {
            _hidden = hidden;
            // The height is read now, so a later size change moves the target only at the next
            // SetHidden call.
            _targetY = hidden ? -_panel.rect.height : 0f;
        }

        private void Update()
        {
            float y = _panel.anchoredPosition.y;
            float step = _slideSpeed * UnityEngine.Time.deltaTime;
            // Steps by at most speed times frame time without overshooting. At 2000 and 0.02 s per
            // frame that is 40 units, so a 400-high panel takes 10 frames.
            SetY(y < _targetY ? Mathf.Min(y + step, _targetY) : Mathf.Max(y - step, _targetY));
        }

        private void SetY(float y)
        {
            _panel.anchoredPosition = new Vector2(_panel.anchoredPosition.x, y);
        }
    }
}
