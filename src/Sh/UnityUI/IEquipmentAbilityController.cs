/*
 * Builds equipment ability views into a container from a supplied description factory.
 */
using Sh.UI;
using UnityEngine;

namespace Sh.UnityUI
{
    public interface IEquipmentAbilityController
    {
        void InitView(IAbilityDescriptionFactory abilityDescriptionFactory, RectTransform container);
    }
}
