using Sh.Settings;

namespace Sh {
    /// <summary>
    /// Equipment descriptions and tiers by id.
    /// </summary>
    public interface IDataHelperEquipment {
        Equipment GetEquipment(int id);
        EquipmentTier GetEquipmentTier(int id);
    }
}
