using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Offers.Logic
{
	/// <summary>
	/// Logic of an offer that gives the rewards of its state. The rewards are collected from the
	/// offer's news message; an offer that gives premium is announced so the session can show it.
	/// </summary>
	public class OfferRewardsLogic : IOfferLogic
	{
		public delegate void CreatePremiumOfferDelegate(IOffer offer, PremiumReward premium);

		private static OfferRewardsLogic _instance;

		public event CreatePremiumOfferDelegate OnCreatePremiumOffer;

		private OfferRewardsLogic()
		{
		}

		public static OfferRewardsLogic Instance
		{
			get { return _instance ?? (_instance = new OfferRewardsLogic()); }
		}

		/// <summary>
		/// Raises OnCreatePremiumOffer with the first premium reward of the offer, if any.
		/// </summary>
		public void OnOfferCreated(Offer offer)
		{
			Reward premiumReward = offer.State.RewardsList.FirstOrDefault(reward => reward.Type == Reward.Types.Type.PREMIUM_REWARD);
			if (premiumReward == null || OnCreatePremiumOffer == null)
			{
				return;
			}

			OnCreatePremiumOffer(offer, premiumReward.GetExtension(PremiumReward.Ext));
		}

		public bool IsDeadByCustomLogic(Offer offer)
		{
			// A rewards offer ends only by its time.
			return false;
		}

		public void ApplyOnLocation(Offer offer)
		{
			RewardsManager.GiveWithoutCheck(offer.State.RewardsList);
		}

		public IList<Reward> GetRewardsForUi(Offer offer)
		{
			return offer.State.RewardsList;
		}

		public bool ShouldApplyImmediately()
		{
			return false;
		}
	}
}
