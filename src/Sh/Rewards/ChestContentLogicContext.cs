namespace Sh.Rewards
{
	/// <summary>
	/// Settings of a chest content pass; Default reads packs as the settings give them.
	/// </summary>
	public class ChestContentLogicContext
	{
		public static readonly ChestContentLogicContext Default = new ChestContentLogicContext();

		private ChestContentLogicContext()
		{
		}
	}
}
