namespace Sh.ClientCore.Utility
{
    /// <summary>
    /// Number formatting for labels.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// "3-5" for a range, "4" when both ends are equal.
        /// </summary>
        public static string FormatRange(int min, int max)
        {
            return min == max ? min.ToString() : string.Format("{0}-{1}", min, max);
        }

        /// <summary>
        /// The number with its thousands grouped: 1234567 gives "1,234,567".
        /// </summary>
        public static string FormatInt(int value)
        {
            return value.ToString("N0", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
