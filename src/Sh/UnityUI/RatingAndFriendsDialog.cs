using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// The ratings of players and clans, and the player's friends.
    /// </summary>
    public class RatingAndFriendsDialog : BaseDialog
    {
        public enum PageType
        {
            Players,
            Clans,
            Friends
        }
    }
}
