using System.Collections.Generic;
using Sh.Settings;
using Sh.Units;
using UnityEngine;

namespace Sh.ServerInteraction.OfflineMode
{
    /// <summary>
    /// Makes units on the client alone, for units the location no longer holds.
    /// </summary>
    public static class OfflineUnitGenerator
    {
        /// <summary>
        /// A father banished from the location, made again from his name and base equipment; each
        /// item takes the first tier of its tag.
        /// </summary>
        public static Unit CreateBanishedFather(string name, IList<int> baseEquipmentIds)
        {
            var unit = new GameObject(name).AddComponent<Unit>();
            unit.Sex = Sex.MALE;
            foreach (int equipmentId in baseEquipmentIds)
            {
                List<EquipmentTier> tiers = DataHelper.EquipmentData.GetTiers(DataHelper.EquipmentData.GetDefaultEquipment(equipmentId).TierTag);
                unit.GetDefaultEquipmentContainer().Add(equipmentId, tiers.Count > 0 ? tiers[0].Id : 0);
            }
            return unit;
        }
    }
}
