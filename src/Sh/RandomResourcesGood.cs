namespace Sh
{
    using Settings;

    /// <summary>
    /// A random reward good read as resources: a random amount of one resource in a range.
    /// </summary>
    public class RandomResourcesGood
    {
        private readonly RandomRewardGood _good;

        public RandomResourcesGood(RandomRewardGood good)
        {
            _good = good;
        }

        public ResourceType GetResourceType()
        {
            return _good.ResourceType;
        }

        /// <summary>
        /// The most the good can give; 0 for a good without a range.
        /// </summary>
        public int GetCount()
        {
            return _good.HasCountRange ? _good.CountRange.Max : 0;
        }

        /// <summary>
        /// "5" for a range of one value, "3-7" otherwise.
        /// </summary>
        public string GetFormattedRangeCount()
        {
            IntRange range = _good.CountRange ?? IntRange.DefaultInstance;
            return range.Min == range.Max ? range.Max.ToString() : range.Min + "-" + range.Max;
        }
    }
}
