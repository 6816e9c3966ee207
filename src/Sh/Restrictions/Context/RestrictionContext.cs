namespace Sh.Restrictions.Context
{
    using System;
    using Settings;

    /// <summary>
    /// What restrictions are checked against. The simple context has no unit, so a unit stat
    /// restriction is not met in it.
    /// </summary>
    public class RestrictionContext
    {
        public static readonly RestrictionContext Simple = new RestrictionContext(null);

        private readonly Func<UnitStat, bool, int> _unitStat;

        private RestrictionContext(Func<UnitStat, bool, int> unitStat)
        {
            _unitStat = unitStat;
        }

        /// <summary>
        /// The value of the stat of the context's unit (with or without modifiers); false when
        /// the context has no unit.
        /// </summary>
        public bool TryGetUnitStat(UnitStat stat, bool withModifiers, out int value)
        {
            value = 0;
            if (_unitStat == null)
            {
                return false;
            }

            value = _unitStat(stat, withModifiers);
            return true;
        }
    }
}
