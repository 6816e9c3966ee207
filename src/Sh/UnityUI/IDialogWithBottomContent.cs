/*
 * Dialog that accepts custom bottom content and hides immediately or not.
 */
namespace Sh.UnityUI
{
    using UnityEngine;
    
    public interface IDialogWithBottomContent
    {
        void SetCustomContent(Transform content);
        void Hide(bool immediate);
    }
}
