using System.Collections.Generic;

/// <summary>
/// The game's texts by localization id (LID), for the current locale. A LID with no text reads as
/// the LID itself, so a missing text shows where it is missing.
/// </summary>
public static class Localization
{
    private static readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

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
}
