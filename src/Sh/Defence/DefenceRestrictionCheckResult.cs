namespace Sh.Defence {
    /// <summary>
    /// Whether a defence type or subtype may be set at a grade in an arsenal of a given grade.
    /// </summary>
    public class DefenceRestrictionCheckResult {
        public static readonly DefenceRestrictionCheckResult Allowed = new DefenceRestrictionCheckResult(true);
        public static readonly DefenceRestrictionCheckResult Refused = new DefenceRestrictionCheckResult(false);

        private DefenceRestrictionCheckResult(bool available) {
            Available = available;
        }

        public bool Available { get; private set; }
    }
}
