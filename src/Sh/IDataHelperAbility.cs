using Sh.Settings;

namespace Sh {
    /// <summary>
    /// Ability lookups by id and the default attack of an equipment entry.
    /// </summary>
    public interface IDataHelperAbility {
        Ability GetAbilityById(int id);
        Ability GetAbilityByEntry(AbilityEntry abilityEntry);
        DefaultAttackAbilityEntry GetDefaultAttackAbilityEntry(EquipmentEntry equipmentEntry);
    }
}
