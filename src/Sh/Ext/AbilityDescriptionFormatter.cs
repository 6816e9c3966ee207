using System.Text.RegularExpressions;

namespace Sh.Ext
{
    /// <summary>
    /// Text helpers for localized ability descriptions and their {0}, {1}, … places.
    /// </summary>
    public static class AbilityDescriptionFormatter
    {
        private static readonly Regex Placeholder = new Regex(@"\{\d+(:[^}]*)?\}");

        /// <summary>
        /// Puts the value, in the colour, into every place of the text.
        /// </summary>
        public static string ReplaceAllPlaceholdersToValue(string text, string value, string color)
        {
            return Placeholder.Replace(text, "<color=" + color + ">" + value + "</color>");
        }
    }
}
