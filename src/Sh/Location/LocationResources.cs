using System;
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;

namespace Sh.Location
{
    /// <summary>
    /// A player's resources on the location: the amounts held and the storage maximums.
    /// </summary>
    public class LocationResources
    {
        public ResourcesCollection Current { get; private set; }

        public ResourcesCollection Max { get; private set; }

        /// <summary>
        /// The amounts kept safe from raids.
        /// </summary>
        public ResourcesCollection SafeDeposit { get; private set; }

        /// <summary>
        /// Called with each resource type whose amount changed.
        /// </summary>
        public event Action<ResourceType> OnResourceChanged;

        public LocationResources()
        {
            Current = ResourcesCollection.CreateEmpty();
            Max = ResourcesCollection.CreateEmpty();
            SafeDeposit = ResourcesCollection.CreateEmpty();
        }

        public bool HasEnoughResources(ResourcesCollection price)
        {
            return price.All(value => Current[value.Key] >= value.Value);
        }

        /// <summary>
        /// Adds the amounts (negative ones take off), never below zero nor above a known maximum.
        /// </summary>
        public void DeltaResources(ResourcesCollection delta)
        {
            foreach (KeyValuePair<ResourceType, int> value in delta.ToList())
            {
                int amount = Math.Max(0, Current[value.Key] + value.Value);
                if (Max.Contains(value.Key) && value.Value > 0)
                    amount = Math.Min(amount, Math.Max(Max[value.Key], Current[value.Key]));
                Current[value.Key] = amount;
                if (OnResourceChanged != null)
                    OnResourceChanged(value.Key);
            }
        }
    }
}
