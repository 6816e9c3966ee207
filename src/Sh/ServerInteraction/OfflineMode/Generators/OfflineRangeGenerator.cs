using Sh.Settings;
using UnityEngine;

namespace Sh.ServerInteraction.OfflineMode.Generators
{
    /// <summary>
    /// Turns the ranges of the settings into values: Min takes the low end, Max the high end, and
    /// Random draws from the range with both ends included.
    /// </summary>
    public static class OfflineRangeGenerator
    {
        public static int IntRangeToInt(IntRange range, GeneratorStrategy strategy = GeneratorStrategy.Random)
        {
            switch (strategy)
            {
                case GeneratorStrategy.Min:
                    return range.Min;
                case GeneratorStrategy.Max:
                    return range.Max;
                default:
                    // The integer Range excludes its upper bound, so one is added to reach Max.
                    return Random.Range(range.Min, range.Max + 1);
            }
        }

        public static float FloatRandomToFloat(FloatRandom random, GeneratorStrategy strategy = GeneratorStrategy.Random)
        {
            switch (strategy)
            {
                case GeneratorStrategy.Min:
                    return random.ValueRange.Min;
                case GeneratorStrategy.Max:
                    return random.ValueRange.Max;
                default:
                    return Random.Range(random.ValueRange.Min, random.ValueRange.Max);
            }
        }

        /// <summary>
        /// The low end of the result is drawn from the source's Min range and the high end from
        /// its Max range, each with the same strategy.
        /// </summary>
        public static IntRange IntRangeRandomToIntRange(IntRangeRandom random, GeneratorStrategy strategy = GeneratorStrategy.Random)
        {
            return new IntRange(IntRangeToInt(random.Min, strategy), IntRangeToInt(random.Max, strategy));
        }
    }
}
