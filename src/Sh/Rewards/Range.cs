namespace Sh.Rewards
{
	/// <summary>
	/// Amount range From..To of a chest reward; sums and differences work bound by bound.
	/// </summary>
	public class Range
	{
		public readonly int From;
		public readonly int To;

		public Range(int from, int to)
		{
			From = from;
			To = to;
		}

		public bool Empty()
		{
			return To <= 0;
		}

		public static Range operator +(Range lhs, Range rhs)
		{
			return new Range(lhs.From + rhs.From, lhs.To + rhs.To);
		}

		public static Range operator -(Range lhs, Range rhs)
		{
			return new Range(System.Math.Max(0, lhs.From - rhs.From), System.Math.Max(0, lhs.To - rhs.To));
		}

		public override string ToString()
		{
			return From == To ? From.ToString() : From + "-" + To;
		}
	}
}
