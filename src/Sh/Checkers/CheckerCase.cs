namespace Sh.Checkers
{
    /// <summary>
    /// One condition an action needs before it may run (a room may be built, a chest opened, ...),
    /// checked by ComplexChecker.
    /// </summary>
    public abstract class CheckerCase
    {
        /// <summary>
        /// True when the condition holds.
        /// </summary>
        public abstract bool Check();

        /// <summary>
        /// The localization id of the message shown when the condition fails.
        /// </summary>
        public abstract string GetFailMessageLid();
    }
}
