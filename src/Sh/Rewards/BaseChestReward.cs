using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.Rewards
{
	/// <summary>
	/// One entry of a chest's content: a reward kind and the range of its amount.
	/// </summary>
	public abstract class BaseChestReward
	{
		public Range range;
		private readonly Reward.Types.Type _type;

		protected BaseChestReward(Reward.Types.Type type, Range range)
		{
			_type = type;
			this.range = range;
		}

		public Reward.Types.Type GetRewardType()
		{
			return _type;
		}

		/// <summary>
		/// Entries of one kind and one item merge; the item is told apart by this key.
		/// </summary>
		protected virtual int GetMergeKey()
		{
			return 0;
		}

		public virtual int GetSortWeight()
		{
			return (int) _type;
		}

		public virtual bool ShouldBeSingleLineInChest()
		{
			return false;
		}

		public bool CanMerge(BaseChestReward other)
		{
			return other != null && other._type == _type && other.GetMergeKey() == GetMergeKey();
		}

		public bool TryMerge(BaseChestReward other)
		{
			if (!CanMerge(other))
			{
				return false;
			}

			range += other.range;
			return true;
		}

		/// <summary>
		/// A copy of the kind's template with the amount written in; optional entries show "0-N".
		/// </summary>
		public virtual GameObject CreateView(GameObject prefab, bool optional)
		{
			GameObject view = Object.Instantiate(prefab);
			Text amount = view.GetComponentInChildren<Text>(true);
			if (amount != null)
			{
				amount.text = optional ? new Range(0, range.To).ToString() : range.ToString();
			}

			return view;
		}

		public override string ToString()
		{
			return _type + " " + GetMergeKey() + " " + range;
		}
	}
}
