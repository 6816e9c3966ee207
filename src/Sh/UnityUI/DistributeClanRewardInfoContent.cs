using UnityEngine;

namespace Sh.UnityUI
{
	/// <summary>
	/// The block of a reward info dialog where a clan head gives a clan reward to a member.
	/// </summary>
	public class DistributeClanRewardInfoContent : MonoBehaviour
	{
	}
}
