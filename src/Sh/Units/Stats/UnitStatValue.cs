using System;
using Sh.Settings;

namespace Sh.Units.Stats
{
    /// <summary>
    /// The value of one stat of a unit, as UnitStats works it out.
    /// </summary>
    public class UnitStatValue
    {
        private readonly UnitStat _stat;
        private readonly float _value;

        public UnitStatValue(UnitStat stat, float value)
        {
            _stat = stat;
            _value = value;
        }

        public UnitStat GetStat()
        {
            return _stat;
        }

        public float AsFloat()
        {
            return _value;
        }

        /// <summary>
        /// The value rounded to the nearest integer, as stats are shown and compared: 12.5 gives
        /// 12, 12.6 gives 13.
        /// </summary>
        public int ExactInt()
        {
            return (int) Math.Round(_value);
        }
    }
}
