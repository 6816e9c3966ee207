using System.Collections.Generic;

namespace Sh.Offers
{
	/// <summary>
	/// Keeps, for each offer with a reward selection, the index of the reward the player bought it with.
	/// </summary>
	public class OfferRewardWithSelectionLogic
	{
		private static OfferRewardWithSelectionLogic _instance;

		private readonly Dictionary<int, int> _selectedRewardIndexes = new Dictionary<int, int>();

		private OfferRewardWithSelectionLogic()
		{
		}

		public static OfferRewardWithSelectionLogic Instance
		{
			get { return _instance ?? (_instance = new OfferRewardWithSelectionLogic()); }
		}

		public void RememberSelectedRewardIndex(Offer offer, int index)
		{
			_selectedRewardIndexes[offer.GetId()] = index;
		}
	}
}
