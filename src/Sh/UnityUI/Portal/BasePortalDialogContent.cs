using UnityEngine;

namespace Sh.UnityUI.Portal
{
    /// <summary>
    /// A content page of the portal dialog, told when the dialog shows or hides it and when the portal's state changes.
    /// </summary>
    public abstract class BasePortalDialogContent : MonoBehaviour
    {
        public RectTransform RectTransform
        {
            get { return (RectTransform)transform; }
        }

        protected virtual void Start()
        {
        }

        public abstract void OnShowBegin(PortalDialog dialog);

        public abstract void OnShowComplete();

        public abstract void OnHideBegin(PortalDialog dialog);

        public abstract void OnHideComplete();

        public abstract void OnStateChanged();
    }
}
