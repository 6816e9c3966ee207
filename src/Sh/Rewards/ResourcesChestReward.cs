using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Chest entry for one resource: a fixed amount, or the random range when the value is 0 and a range is given.
	/// </summary>
	public class ResourcesChestReward : BaseChestReward
	{
		private readonly ResourceType _resourceType;

		public ResourcesChestReward(Resources.Types.ResourceValue value)
			: base(Reward.Types.Type.RESOURCES_REWARD, value.Value != 0 || !value.HasValueRandom
				? new Range(value.Value, value.Value)
				: new Range(value.ValueRandom.Min, value.ValueRandom.Max))
		{
			_resourceType = value.Type;
		}

		protected override int GetMergeKey()
		{
			return (int) _resourceType;
		}

		public override int GetSortWeight()
		{
			return base.GetSortWeight() * 100 + (int) _resourceType;
		}
	}
}
