/*
 * Recolours every image of a room's selection frame at once and starts its tutorial animation on
 * request.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.LocationObjectsElements.BasicElements
{
    /// <summary>
    /// Frame drawn around a selected room.
    /// </summary>
    public class SelectedRoomGraphicsHolder : MonoBehaviour
    {
        private const string TutorialAnimationName = "tutorial";

        [SerializeField] private Image[] _frameParts;
        [SerializeField] private Animator _animator;

        public void SetColor(Color color)
        {
            foreach (Image part in _frameParts)
            {
                part.color = color;
            }
        }

        public void PlayTutorialAnimation()
        {
            // Animator.Play needs a state named "tutorial" in the animator's controller.
            _animator.Play(TutorialAnimationName);
        }
    }
}
