using System.Collections.Generic;
using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// Main stat of an item that has none of the shown kinds; one shared instance with no
	/// parameters.
	/// </summary>
	public class MainStatEmpty : IMainStat
	{
		public static readonly MainStatEmpty Instance = new MainStatEmpty();

		private readonly IList<ParameterEntry> _parameters = new List<ParameterEntry>();

		private MainStatEmpty()
		{
		}

		public IList<ParameterEntry> Parameters
		{
			get { return _parameters; }
		}
	}
}
