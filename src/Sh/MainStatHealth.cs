using System.Collections.Generic;
using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// Main stat of an armor item with health parameters.
	/// </summary>
	public class MainStatHealth : IMainStat
	{
		private readonly IList<ParameterEntry> _parameters;

		public MainStatHealth( IList<ParameterEntry> parameters )
		{
			_parameters = parameters;
		}

		public IList<ParameterEntry> Parameters
		{
			get { return _parameters; }
		}
	}
}
