using System.Collections.Generic;
using Sh.Settings;
using Sh.Storage;

namespace Sh.Units
{
    /// <summary>
    /// Operations on a unit's list of equipped items: adding by ids and taking on an equipment view.
    /// </summary>
    public static class EquippedItemListExtensions
    {
        public static void Add(this IList<EquippedItem> items, int equipmentId, int tierId)
        {
            items.Add(new EquippedItem(new EquipmentEntry(equipmentId: equipmentId, tierId: tierId)));
        }

        /// <summary>
        /// The worn item whose tier the view fits (same weapon sub-role or armor type); a reason is
        /// given when there is none or it already wears the view.
        /// </summary>
        public static UnitEquipment GetCandidateToUseCustomView(this IList<EquippedItem> items, StoredEquipmentView view, out string forbiddenReason)
        {
            int index = FindCandidateIndex(items, view);
            if (index < 0)
            {
                forbiddenReason = "LID.EquipmentView.NoSuitableEquipment";
                return null;
            }

            EquipmentEntry entry = items[index].EquipmentEntry;
            forbiddenReason = entry.HasViewId && entry.ViewId == view.GetItemId() ? "LID.EquipmentView.AlreadyApplied" : null;
            return new UnitEquipment(new StoredEquipment(entry));
        }

        /// <summary>
        /// Puts the view on the candidate item and spends one view from storage.
        /// </summary>
        public static bool TryApplyEquipmentView(this IList<EquippedItem> items, StoredEquipmentView view)
        {
            string forbiddenReason;
            if (view.Count <= 0 || GetCandidateToUseCustomView(items, view, out forbiddenReason) == null || !string.IsNullOrEmpty(forbiddenReason))
            {
                return false;
            }

            int index = FindCandidateIndex(items, view);
            EquipmentEntry e = items[index].EquipmentEntry;
            items[index] = new EquippedItem(new EquipmentEntry(e.EquipmentId, e.TierId, e.RestrictionsList, e.ParametersList, view.GetItemId(),
                e.GemstonesList, e.HasRuneId ? e.RuneId : (int?)null, e.GemstoneSlotsList, e.ApplyRuneResultsList));
            view.Count--;
            return true;
        }

        private static int FindCandidateIndex(IList<EquippedItem> items, StoredEquipmentView view)
        {
            EquipmentTier viewTier = view.GetCustomEquipmentTier();
            for (int i = 0; i < items.Count; i++)
            {
                EquipmentTier tier = DataHelper.EquipmentData.GetEquipmentTier(items[i].EquipmentEntry.TierId);
                if ((viewTier.HasWeaponSubRole && tier.HasWeaponSubRole && tier.WeaponSubRole == viewTier.WeaponSubRole)
                    || (viewTier.HasArmorType && tier.HasArmorType && tier.ArmorType == viewTier.ArmorType))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
