using System.Collections.Generic;

/// <summary>
/// The game's texts by localization id (LID), for the current locale. A LID with no text reads as
/// the LID itself, so a missing text shows where it is missing.
/// </summary>
public static class Localization
{
    private static readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

    /// <summary>
    /// The locale of the loaded texts.
    /// </summary>
    public static Sh.Core.Localization.Locale CurrentLocale { get; set; } = new Sh.Core.Localization.Locale("en");

    /// <summary>
    /// Replaces the texts of the current locale.
    /// </summary>
    public static void Load(IDictionary<string, string> texts)
    {
        _texts.Clear();
        foreach (var pair in texts)
        {
            _texts[pair.Key] = pair.Value;
        }
    }

    /// <summary>
    /// The text of the LID with args put into its {0}, {1}, … places.
    /// </summary>
    public static string Get(string lid, params object[] args)
    {
        if (string.IsNullOrEmpty(lid))
        {
            return string.Empty;
        }

        string text;
        if (!_texts.TryGetValue(lid, out text))
        {
            text = lid;
        }

        return args != null && args.Length > 0 ? string.Format(text, args) : text;
    }

    /// <summary>
    /// The text of the LID for a count (e.g. of days): the LID's own text for that count (lid.1) if
    /// there is one, else the LID's text with the count put in.
    /// </summary>
    public static string GetDurationDependent(string lid, int count)
    {
        string text;
        return _texts.TryGetValue(lid + "." + count, out text) ? string.Format(text, count) : Get(lid, count);
    }
}
