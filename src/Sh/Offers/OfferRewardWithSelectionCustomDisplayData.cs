using System;
using Sh.Settings;

namespace Sh.Offers
{
	/// <summary>
	/// What the offer's view shows of a reward selection; tells the view when the selected reward changes.
	/// </summary>
	public class OfferRewardWithSelectionCustomDisplayData
	{
		public event Action<Reward> OnRewardSelectionChanged;

		public void DispatchRewardSelectionChanged(Reward reward)
		{
			if (OnRewardSelectionChanged != null)
			{
				OnRewardSelectionChanged(reward);
			}
		}
	}
}
