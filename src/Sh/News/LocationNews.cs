using Sh.UnityUI;

namespace Sh.News
{
    /// <summary>
    /// Opens the news dialog on the session's news messages.
    /// </summary>
    public class LocationNews
    {
        public void ShowNews()
        {
            Main.Instance.GuiManager.ShowDialog<NewsDialog>();
        }

        /// <summary>
        /// The message joins the news (once) and the news dialog opens on it.
        /// </summary>
        public void ShowMessage(INewsMessage message)
        {
            Main.Instance.Session.NewsAggregator.Add(message);
            Main.Instance.GuiManager.ShowDialog<NewsDialog>().Select(message);
        }
    }
}
