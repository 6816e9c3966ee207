/*
 * Blurred backdrop rendered from a camera and position; SetAsFirstSibling draws it behind
 * siblings.
 */
namespace Sh.UnityUI
{
    using UnityEngine;
    
    public interface IBlurredBackgroundDisplay
    {
        void Show(Camera sourceCamera, Vector3 cameraPosition);
        void Hide();
        void SetAsFirstSibling();
    }
}
