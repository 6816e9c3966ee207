using System.Linq;
using Welrevel.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Premium content of a reward pack: the elements given under a restriction.
	/// </summary>
	public static class RewardPackExtensions
	{
		public static bool HasPremiumContent(this RewardPack rewardPack)
		{
			return rewardPack.ElementsList.Any(element => element.HasRestriction);
		}
	}
}
