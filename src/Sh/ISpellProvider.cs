namespace Sh {
    /// <summary>
    /// A spell of any kind (normal, portal or crusade), as DataHelperSpells finds it by id.
    /// </summary>
    public interface ISpellProvider {
        int GetId();

        /// <summary>
        /// The localization id of the spell's name.
        /// </summary>
        string GetNameLid();
    }
}
