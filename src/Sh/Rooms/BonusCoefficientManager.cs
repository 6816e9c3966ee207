using Sh.Units;

namespace Sh.Rooms
{
    /// <summary>
    /// Works out the bonuses a room's workers give through their equipment.
    /// </summary>
    public static class BonusCoefficientManager
    {
        /// <summary>
        /// The sum of the time reductions on the workers' equipment; 0 with no workers.
        /// </summary>
        public static double CalculateCraftTimeReductionCoefficient(WorkersContainer workers)
        {
            double reduction = 0;
            if (workers == null)
            {
                return reduction;
            }

            foreach (Unit unit in workers)
            {
                foreach (EquippedItem item in unit.GetEquipmentContainer())
                {
                    var parameter = DataHelper.MainStat.GetTimeReductionParameter(item.EquipmentEntry.ParametersList);
                    if (parameter != null)
                    {
                        reduction += parameter.Reduction;
                    }
                }
            }

            return reduction;
        }
    }
}
