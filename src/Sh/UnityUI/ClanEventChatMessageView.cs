using Sh.Chat;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The chat line of a clan event.
    /// </summary>
    public class ClanEventChatMessageView : ChatCarouselItemContent<ClanChatEventMessage>
    {
        [SerializeField] private Text _text;

        public override void Init(ClanChatEventMessage message)
        {
            base.Init(message);
            _text.text = message.GetText();
        }
    }
}
