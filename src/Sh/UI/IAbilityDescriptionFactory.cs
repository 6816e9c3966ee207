/*
 * Creates AbilityDescription views under a given Transform: a plain ability, a rune ability with
 * its rune id, removal option, disabled ability and equipment data, or a time-reduction entry
 * taking no ability.
 */
using Sh.Settings;
using Sh.UnityUI;
using Welrevel.UnityUI;
using UnityEngine;

namespace Sh.UI
{
    public interface IAbilityDescriptionFactory
    {
        AbilityDescription CreateAbilityDescription(AbilityEntry entry, Transform container);

        AbilityDescription CreateRuneAbilityDescription(AbilityEntry entry,
            Transform container,
            int runeId,
            bool canRemoveRune,
            AbilityEntry disabledAbility,
            EquipmentDataProvider equipmentData);

        AbilityDescription CreateTimeReductionDescription(Transform container);
    }
}
