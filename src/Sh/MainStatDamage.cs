using System.Collections.Generic;
using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// Main stat of an item with a default attack: its damage.
	/// </summary>
	public class MainStatDamage : IMainStat
	{
		private readonly IList<ParameterEntry> _parameters;

		public MainStatDamage( IList<ParameterEntry> parameters )
		{
			_parameters = parameters;
		}

		public IList<ParameterEntry> Parameters
		{
			get { return _parameters; }
		}
	}
}
