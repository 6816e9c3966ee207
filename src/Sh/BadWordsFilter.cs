using System;
using System.Text.RegularExpressions;

namespace Sh
{
    /// <summary>
    /// Masks the words players may not use in names, listed comma-separated in the LID.BadWords text
    /// of the current locale: each letter of such a word becomes '*'.
    /// </summary>
    public static class BadWordsFilter
    {
        private const string BadWordsLid = "LID.BadWords";

        public static string ReplaceBadWords(string text)
        {
            string list = Localization.Get(BadWordsLid);
            if (list == BadWordsLid)
            {
                return text;
            }

            foreach (string word in list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                text = Regex.Replace(text, Regex.Escape(word.Trim()), match => new string('*', match.Length), RegexOptions.IgnoreCase);
            }
            return text;
        }
    }
}
