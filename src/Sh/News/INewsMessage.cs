using System.Collections.Generic;
using Sh.Settings;

namespace Sh.News
{
	/// <summary>
	/// A message of the news list (an offer's purchase, a present, a clan war result, ...); the session's
	/// news aggregator holds them.
	/// </summary>
	public interface INewsMessage
	{
		string LocalizedHeader { get; }
		string LocalizedText { get; }
		IList<Reward> Rewards { get; }
		bool RewardWasClaimed { get; }
		void SetWasRead();
		void CollectRewards();
	}
}
