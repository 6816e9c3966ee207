namespace Sh.Restrictions
{
    using System.Collections.Generic;
    using System.Linq;
    using Context;
    using Settings;
    using Utils.Log;

    /// <summary>
    /// A list of restrictions of the settings, met when every one of them is met in the context
    /// (a restriction with Negate set is met when its condition is not).
    /// </summary>
    public class RestrictionsCollection
    {
        private readonly List<Restriction> _restrictions;

        public RestrictionsCollection(IEnumerable<Restriction> restrictions)
        {
            _restrictions = restrictions == null ? new List<Restriction>() : restrictions.ToList();
        }

        private readonly RestrictionContext _context;

        /// <summary>
        /// A collection checked always in the same context, by IsComplete.
        /// </summary>
        public RestrictionsCollection(IEnumerable<Restriction> restrictions, RestrictionContext context) : this(restrictions)
        {
            _context = context;
        }

        public bool IsComplete()
        {
            return Check(_context);
        }

        public IEnumerable<string> GetAllRestrictionDescriptions()
        {
            return _restrictions.Select(restriction => Localization.Get(restriction.Description));
        }

        /// <summary>
        /// Whether all are met, with the descriptions of those that are not.
        /// </summary>
        public RestrictionsCheckResult CheckOrGetNotCompletedDescriptions(RestrictionContext context)
        {
            return new RestrictionsCheckResult(_restrictions
                .Where(restriction => IsMet(restriction, context) == (restriction.HasNegate && restriction.Negate))
                .Select(restriction => Localization.Get(restriction.Description)).ToList());
        }

        public bool Check(RestrictionContext context)
        {
            return _restrictions.All(restriction => IsMet(restriction, context) != (restriction.HasNegate && restriction.Negate));
        }

        private static bool IsMet(Restriction restriction, RestrictionContext context)
        {
            switch (restriction.Type)
            {
                case Restriction.Types.Type.UNIT_STAT:
                    var unitStat = restriction.GetExtension(UnitStatRestriction.Ext);
                    int value;
                    return unitStat != null
                        && context.TryGetUnitStat(unitStat.Stat, unitStat.HasWithModifiers && unitStat.WithModifiers, out value)
                        && value >= unitStat.RequiredValue;
                default:
                    // A restriction this client cannot evaluate is not met.
                    Logger.WarningFormat("RestrictionsCollection: unknown restriction type {0}", restriction.Type);
                    return false;
            }
        }
    }
}
