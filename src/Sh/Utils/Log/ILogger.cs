namespace Sh.Utils.Log
{
	/// <summary>
	/// A log that messages can be handed to; the files that name it reach the log through the
	/// static Logger.
	/// </summary>
	public interface ILogger
	{
	}
}
