/*
 * Keeps the commander path settings passed to SetData and returns the one with a given id; First
 * throws when no entry matches.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;

namespace Sh.Data
{
	public class DataHelperCommanderPath
	{
		private IList<CommanderPathSettings> _commanderPathSettings;

		public DataHelperCommanderPath()
		{
		}

		public void SetData( IList<CommanderPathSettings> commanderPathSettings )
		{
			_commanderPathSettings = commanderPathSettings;
		}

		public CommanderPathSettings GetCommanderPathSettings( int id )
		{
			return _commanderPathSettings.First( cp => cp.Id == id );
		}
	}
}
