/*
 * Fills a container with ability descriptions for an equipment item. It walks the item's actual
 * parameters from the shared data provider and asks the caller's factory for one view per ability
 * parameter and one per time reduction parameter.
 */
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI;
using UnityEngine;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers
{
    /// <summary>
    /// One description for each ability the item's parameters give, and one for its time reduction.
    /// </summary>
    public class EquipmentAbilityController : IEquipmentAbilityController
    {
        private readonly EquipmentDataProvider _data;

        public EquipmentAbilityController(EquipmentDataProvider data)
        {
            _data = data;
        }

        public void InitView(IAbilityDescriptionFactory abilityDescriptionFactory, RectTransform container)
        {
            // Views are created in the same order as the parameters, so the on-screen order
            // follows the data.
            foreach (ParameterEntry parameter in _data.ActualParameters)
            {
                if (parameter.Type == ParameterEntry.Types.Type.ABILITY_PARAMETER)
                {
                    AbilityParameterEntry ability = parameter.GetExtension(AbilityParameterEntry.Ext);
                    // An ability parameter without an ability entry is skipped and produces no
                    // view.
                    if (ability.HasAbilityEntry)
                    {
                        abilityDescriptionFactory.CreateAbilityDescription(ability.AbilityEntry, container);
                    }
                }
                else if (parameter.Type == ParameterEntry.Types.Type.TIME_REDUCTION_PARAMETER)
                {
                    // This view needs nothing from the parameter, so each time reduction parameter
                    // adds one identical description.
                    abilityDescriptionFactory.CreateTimeReductionDescription(container);
                }
            }
        }
    }
}
