using System.Collections.Generic;
using Sh.Settings;

namespace Sh.ServerInteraction.OfflineMode.Generators
{
    /// <summary>
    /// The parameters an equipment of the settings is made with, before any roll: its base
    /// parameters as they stand, ranges included, so a template shows what the item can get.
    /// </summary>
    public static class OfflineParametersGenerator
    {
        public static List<ParameterEntry> GenerateFromEquipment(Equipment equipment)
        {
            var parameters = new List<ParameterEntry>();
            if (equipment.Parameters != null)
            {
                parameters.AddRange(equipment.Parameters.BaseList);
            }

            return parameters;
        }
    }
}
