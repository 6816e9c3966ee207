using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// A page of a dialog's SlidingDialogPageContainer, with the caption and header buttons it asks for.
    /// </summary>
    public abstract class SlidingDialogPage : MonoBehaviour
    {
        public SlidingDialogPageGroup Group { get; set; }

        public abstract string GetCaption();

        public abstract bool HasInfoButton();

        public abstract void HandleInfoButton(GameObject buttonObject);

        public abstract bool HasBackButton();

        public abstract void HandleBackButton();
    }
}
