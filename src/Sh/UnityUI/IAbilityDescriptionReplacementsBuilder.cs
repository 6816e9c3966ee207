/*
 * Turns a raw AbilityDescriptionReplacementsInfo into a built one of the same type.
 */
using Sh.Settings;
using Sh.UI;
using UnityEngine;

namespace Sh.UnityUI
{
    public interface IAbilityDescriptionReplacementsBuilder
    {
        AbilityDescriptionReplacementsInfo Build(AbilityDescriptionReplacementsInfo raw);
    }
}
