using System.Collections.Generic;
using Sh.UnityUI;

namespace Sh.News
{
    /// <summary>
    /// The news messages of the location, shown in the news dialog.
    /// </summary>
    public class LocationNews
    {
        private readonly List<INewsMessage> _messages = new List<INewsMessage>();

        public void ShowNews()
        {
            Main.Instance.GuiManager.ShowDialog<NewsDialog>();
        }

        /// <summary>
        /// The message joins the news (once) and the news dialog opens.
        /// </summary>
        public void ShowMessage(INewsMessage message)
        {
            if (!_messages.Contains(message))
                _messages.Add(message);
            ShowNews();
        }
    }
}
