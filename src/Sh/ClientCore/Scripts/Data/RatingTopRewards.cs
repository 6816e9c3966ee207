/*
 * Turns a list of top-place reward settings into contiguous place ranges, each paired with its
 * rewards. The constructor sorts settings by starting place and lets each one run up to the place
 * before the next, with the last one running to maxPlace. RewardPerPlaces holds one such range,
 * its fixed rewards and an optional replaceable set of extra rewards merged in front when read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.ClientCore.Scripts.Data
{
    public class RatingTopRewards
    {
        private readonly List<RewardPerPlaces> _rewards;

        public RatingTopRewards(IEnumerable<TopPlaceReward> settings, int maxPlace)
        {
            _rewards = new List<RewardPerPlaces>();
            var preparedTopRewardsSettings = settings.ToList();
            // Sorting first is what makes the next-entry lookup below valid; e.g. places 11, 1, 4
            // with maxPlace 100 give ranges 1–3, 4–10 and 11–100.
            preparedTopRewardsSettings.Sort((a, b) => a.Place - b.Place);
            for (int i = 0; i < preparedTopRewardsSettings.Count; i++)
            {
                int place = preparedTopRewardsSettings[i].Place;
                IntRange range;
                if (i < preparedTopRewardsSettings.Count - 1)
                {
                    range = new IntRange(place, preparedTopRewardsSettings[i + 1].Place - 1);
                }
                else
                {
                    range = new IntRange(place, maxPlace);
                }
                _rewards.Add(new RewardPerPlaces(range, preparedTopRewardsSettings[i].RewardsList));
            }
            // Orders by range minimum, which the loop has already produced from the sorted places,
            // so the order stays as built.
            _rewards.Sort();
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<RewardPerPlaces> Rewards
        {
            get
            {
                // Read-only view over the live list; the entries themselves stay mutable through
                // SetAdditionalRewards.
                return _rewards.AsReadOnly();
            }
        }
    }

    public class RewardPerPlaces : IComparable<RewardPerPlaces>, IComparable
    {
        public RewardPerPlaces(IntRange places, IList<Reward> defaultRewards)
        {
            PlacesRange = places;
            DefaultRewards = defaultRewards;
        }

        public IntRange PlacesRange { get; private set; }
        private IList<Reward> DefaultRewards { get; set; } 
        private IList<Reward> AdditionalRewards { get; set; }

        public int CompareTo(RewardPerPlaces other)
        {
            return PlacesRange.Min - other.PlacesRange.Min;
        }

        public int CompareTo(object obj)
        {
            // Null sorts before any instance, the same reference compares equal, and anything that
            // is not a RewardPerPlaces throws.
            if (object.ReferenceEquals(null, obj)) return 1;
            if (object.ReferenceEquals(this, obj)) return 0;
            if (!(obj is RewardPerPlaces))
                throw new ArgumentException("Object must be of type RewardPerPlaces");
            return CompareTo((RewardPerPlaces)obj);
        }

        public void SetAdditionalRewards(IList<Reward> rewards)
        {
            AdditionalRewards = rewards;
        }

        public void RemoveAdditionalRewards()
        {
            AdditionalRewards = null;
        }

        public IList<Reward> Rewards
        {
            get
            {
                // Builds a fresh list on each read: additional rewards first, when set, then the
                // default ones.
                var rewards = new List<Reward>();
                if(AdditionalRewards != null) rewards.AddRange(AdditionalRewards);
                rewards.AddRange(DefaultRewards);
                return rewards;
            } 
        }

        public RewardPerPlaces Clone()
        {
            // The copy keeps the range and default rewards but starts with no additional rewards.
            return new RewardPerPlaces(PlacesRange, DefaultRewards);
        }
    }
}
