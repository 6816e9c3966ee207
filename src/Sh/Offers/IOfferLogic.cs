/*
 * Contract for offer-specific rules: an expiry check, applying an offer, and rewards to show.
 */
namespace Sh.Offers {
    using System.Collections.Generic;
    using Sh.Settings;

    public interface IOfferLogic {
        bool IsDeadByCustomLogic(Offer offer);
        void ApplyOnLocation(Offer offer);
        IList<Reward> GetRewardsForUi(Offer offer);
        bool ShouldApplyImmediately();
    }
}
