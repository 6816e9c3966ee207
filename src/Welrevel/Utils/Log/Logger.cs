namespace Welrevel.Utils.Log
{
	/// <summary>
	/// The same log under the Welrevel namespace that part of the code calls.
	/// </summary>
	public class Logger : Sh.Utils.Log.Logger
	{
	}
}
