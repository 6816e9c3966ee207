using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Sh.UnityUI.Tutorial
{
    /// <summary>
    /// Blocks the player's input with a full-screen blocker while the tutorial view asks for it.
    /// </summary>
    public class TutorialViewInputFilter : MonoBehaviour
    {
        [SerializeField] private Image _blocker;

        private static TutorialViewInputFilter _active;
        private TutorialViewController _view;

        public void Init()
        {
            _active = this;
            _view = GetComponentInParent<TutorialViewController>();
            _blocker.gameObject.SetActive(false);
        }

        public void Shutdown()
        {
            if (_active == this)
            {
                _active = null;
            }
            _blocker.gameObject.SetActive(false);
        }

        public static void EnableInput()
        {
            if (_active != null)
            {
                _active._blocker.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Every UI element under the scene's canvases; inactive ones too when includeInactive is set.
        /// </summary>
        public static List<UIBehaviour> GetAllUiIBehaviours(bool includeInactive)
        {
            var result = new HashSet<UIBehaviour>();
            foreach (var canvas in FindObjectsOfType<Canvas>())
            {
                result.UnionWith(canvas.GetComponentsInChildren<UIBehaviour>(includeInactive));
            }
            return new List<UIBehaviour>(result);
        }

        private void Update()
        {
            if (_active == this && _view != null && _view.IsDisableInputNeeded)
            {
                _blocker.gameObject.SetActive(true);
            }
        }
    }
}
