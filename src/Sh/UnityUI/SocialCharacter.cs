using Sh.Settings;

namespace Sh.UnityUI
{
    /// <summary>
    /// A character of the fake social network, as its settings describe it.
    /// </summary>
    public class SocialCharacter
    {
        public readonly FakeSocialCharacter Settings;

        public SocialCharacter(FakeSocialCharacter settings)
        {
            Settings = settings;
        }
    }
}
