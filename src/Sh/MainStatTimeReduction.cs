using System.Collections.Generic;
using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// Main stat of an item with a time reduction parameter.
	/// </summary>
	public class MainStatTimeReduction : IMainStat
	{
		private readonly IList<ParameterEntry> _parameters;

		public MainStatTimeReduction( IList<ParameterEntry> parameters )
		{
			_parameters = parameters;
		}

		public IList<ParameterEntry> Parameters
		{
			get { return _parameters; }
		}
	}
}
