namespace Sh.Settings {
  /// <summary>
  /// Arithmetic on the generated IntRange message, which is sealed and not partial.
  /// </summary>
  public static class IntRangeExtensions {
    extension(IntRange) {
      /// <summary>
      /// Adds the ends: 5-10 plus 2-3 gives 7-13.
      /// </summary>
      public static IntRange operator +(IntRange lhs, IntRange rhs) {
        return new IntRange(lhs.Min + rhs.Min, lhs.Max + rhs.Max);
      }
    }
  }
}
