/*
 * Presents the unit stat restriction of an equipment item when no particular unit is involved.
 * Rebuild must run before the stat getters, because it picks the first unit stat restriction and
 * caches its extension. The pass check runs every restriction in a simple context, while the unit
 * and usefulness queries always report none.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ClientCore.Utility;
using Sh.Restrictions;
using Sh.Restrictions.Context;
using Sh.Settings;
using Sh.Units;
using Sh.UnityUI;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers
{
    /// <summary>
    /// The unit stat restriction of an item shown with no unit to check it against.
    /// </summary>
    public class EquipmentRestrictionsController : IEquipmentRestrictionsController
    {
        private readonly IList<Restriction> _restrictions;
        /// <summary>
        /// Null until Rebuild runs, and null again if the list has no unit stat restriction.
        /// </summary>
        private UnitStatRestriction _statRestriction;

        public EquipmentRestrictionsController(IList<Restriction> restrictions)
        {
            _restrictions = restrictions;
        }

        public void Rebuild()
        {
            // Only the first UNIT_STAT restriction is used; any later ones are ignored here.
            Restriction restriction = _restrictions.FirstOrDefault(element => element.Type == Restriction.Types.Type.UNIT_STAT);
            _statRestriction = restriction != null ? restriction.GetExtension(UnitStatRestriction.Ext) : null;
        }

        public bool IsRootVisible()
        {
            return _statRestriction != null;
        }

        public UnitStat GetStat()
        {
            // Call only when IsRootVisible is true. Otherwise the cached restriction is null.
            return _statRestriction.Stat;
        }

        /// <summary>
        /// A template's restriction is a range the generated value falls in; otherwise the value itself.
        /// </summary>
        public string GetFormattedStatValue()
        {
            IntRange range = _statRestriction.RequiredValueRandom;
            // A range is shown only when one is present with Max above 0. For example, Min 5 and
            // Max 10 is shown as a range, while a null range or Max 0 falls back to the fixed
            // required value.
            return range != null && range.Max > 0
                ? StringUtils.FormatRange(range.Min, range.Max)
                : StringUtils.FormatInt(_statRestriction.RequiredValue);
        }

        public bool CheckRestrictionsNeeded()
        {
            return false;
        }

        public bool IsPassed()
        {
            // Checks all restrictions, not just the cached stat one, and does not depend on
            // Rebuild having run.
            return new RestrictionsCollection(_restrictions).Check(RestrictionContext.Simple);
        }

        public Unit GetUnit()
        {
            // No unit is involved, so there is nothing to check the item against.
            return null;
        }

        public bool CheckItemUseless()
        {
            return false;
        }

        public string GetUselessDescription()
        {
            return string.Empty;
        }
    }
}
