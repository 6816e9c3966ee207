namespace Sh.ServerInteraction
{
	/// <summary>
	/// When an HttpCommand attempt counts as failed for taking too long.
	/// </summary>
	public enum HttpCommandTimeoutType
	{
		/// <summary>
		/// The attempt fails when it has not completed within HttpCommand.LongTimeoutSeconds.
		/// </summary>
		NotCompletedInLongTime
	}
}
