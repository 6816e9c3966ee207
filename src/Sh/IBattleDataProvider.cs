using Sh.Settings;

namespace Sh {
    /// <summary>
    /// The settings lookups that battle code (the emulation and the power calculators) reads,
    /// behind one object so a battle can be run on any set of helpers.
    /// </summary>
    public interface IBattleDataProvider {
        DataHelperAbility AbilityData { get; }
        DataHelperEquipment EquipmentData { get; }
        DataHelperStat StatData { get; }

        /// <summary>
        /// The unit power coefficients; they come with the units section of the loaded settings.
        /// </summary>
        PowerSettings PowerSettings {
            get { return DataHelper.GetUnitsSettings().PowerSettings; }
        }
    }
}
