// Part of the social sign-in SDK stand-in: the signed-in user's token.
namespace Facebook.Unity
{
    public class AccessToken
    {
        public AccessToken(string userId)
        {
            UserId = userId;
        }

        /// <summary>Null while nobody is signed in; only a test signs somebody in (FB.LogInForTest).</summary>
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; private set; }
    }
}
