namespace Sh
{
    using Settings;

    /// <summary>
    /// A random reward good read as a unit: a random unit with a potential in a range.
    /// </summary>
    public class RandomUnitGood
    {
        private readonly RandomRewardGood _good;

        public RandomUnitGood(RandomRewardGood good)
        {
            _good = good;
        }

        public IntRange GetPotentialRange()
        {
            return _good.PotentialRange ?? IntRange.DefaultInstance;
        }
    }
}
