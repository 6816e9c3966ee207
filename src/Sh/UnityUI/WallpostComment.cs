namespace Sh.UnityUI
{
    /// <summary>
    /// A comment under a wallpost of the fake social network.
    /// </summary>
    public class WallpostComment
    {
        public readonly SocialCharacter Author;
        public readonly string TextLid;

        public WallpostComment(SocialCharacter author, string textLid)
        {
            Author = author;
            TextLid = textLid;
        }
    }
}
