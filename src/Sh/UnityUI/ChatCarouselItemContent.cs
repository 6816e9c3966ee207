using Sh.Chat;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The view of one kind of chat message inside a chat carousel item.
    /// </summary>
    public abstract class ChatCarouselItemContent<TChatMessage> : MonoBehaviour where TChatMessage : class, IChatMessage
    {
        public TChatMessage Message { get; private set; }

        public virtual void Init(TChatMessage message)
        {
            Message = message;
        }
    }
}
