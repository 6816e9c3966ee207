namespace Sh.Core.Localization
{
    /// <summary>
    /// A locale of the game's texts, by its language code ("en", "ja", ...).
    /// </summary>
    public class Locale
    {
        public Locale(string code)
        {
            Code = code;
        }

        public string Code { get; private set; }
    }
}
