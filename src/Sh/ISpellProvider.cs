namespace Sh {
    /// <summary>
    /// A spell of any kind (normal, portal or crusade), as DataHelperSpells finds it by id.
    /// </summary>
    public interface ISpellProvider {
        int GetId();
    }
}
