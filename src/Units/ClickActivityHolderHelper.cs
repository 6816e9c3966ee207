using Sh.Units;

namespace Units
{
    public static class ClickActivityHolderHelper
    {
        /// <summary>
        /// The first of the unit's click activity holders that is active, or null when none is.
        /// </summary>
        public static IClickActivityHolder GetActiveActivityHolder(Unit unit)
        {
            foreach (var holder in unit.GetComponents<IClickActivityHolder>())
            {
                if (holder.IsClickActivityActive)
                {
                    return holder;
                }
            }
            return null;
        }
    }
}
