/*
 * Copies a festival's ad-show content into read-only settings: the number of shows a period
 * allows, the period, the cooldown between shows, the client placement name and the rewards.
 */
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Festivals
{
    /// <summary>
    /// The limits and rewards of a festival's rewarded ad placement.
    /// </summary>
    public class AdFestivalSettings
    {
        public AdFestivalSettings(ShowAdsFestivalContent content)
        {
            MaxAmountInPeriod = content.MaxAmountInPeriod;
            Period = content.Period;
            ShowCooldown = content.ShowCooldown;
            ClientPlacement = content.AdsPlacement;
            // The rewards go into a new list, so editing this list leaves the content's own list
            // as it was.
            Rewards = new List<Reward>(content.RewardsList);
        }

        public int MaxAmountInPeriod { get; private set; }
        public int Period { get; private set; }
        public int ShowCooldown { get; private set; }
        public string ClientPlacement { get; private set; }
        public List<Reward> Rewards { get; private set; }
    }
}
