using Sh.Settings;

namespace Sh {
    /// <summary>
    /// Defence type and subtype lookups by id.
    /// </summary>
    public interface IDataHelperDefence {
        DefenceType GetType(int id);
        DefenceSubtype GetSubtype(int id);
    }
}
