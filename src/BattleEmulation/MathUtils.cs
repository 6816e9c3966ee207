using System;

namespace BattleEmulation {
    /// <summary>
    /// Rounding helpers that give the same result on the client and the server.
    /// </summary>
    public static class MathUtils {
        /// <summary>
        /// Rounds to the nearest integer, halves to the even one as Unity's Mathf.RoundToInt
        /// does: 2.5 gives 2, 3.5 gives 4.
        /// </summary>
        public static int RoundToInt(float value) {
            return (int) Math.Round(value);
        }
    }
}
