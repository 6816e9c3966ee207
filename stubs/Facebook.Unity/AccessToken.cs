// Part of the social sign-in SDK stand-in: the signed-in user's token.
namespace Facebook.Unity
{
    public class AccessToken
    {
        /// <summary>The settings' sign-in is read before the token is first asked for.</summary>
        static AccessToken()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FB).TypeHandle);
        }

        public AccessToken(string userId)
        {
            UserId = userId;
        }

        /// <summary>Null while nobody is signed in; signed in by the settings at start or by a test (FB.LogInForTest).</summary>
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; private set; }
    }
}
