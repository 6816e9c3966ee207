using System.Collections.Generic;
using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// Main stat of an item with production stat parameters.
	/// </summary>
	public class MainStatProduction : IMainStat
	{
		private readonly IList<ParameterEntry> _parameters;

		public MainStatProduction( IList<ParameterEntry> parameters )
		{
			_parameters = parameters;
		}

		public IList<ParameterEntry> Parameters
		{
			get { return _parameters; }
		}
	}
}
