/*
 * Tracks commander paths, each started and ended by festival content. Starting content creates a
 * controller under the path id taken from the content's extension, ending it removes that entry,
 * and lookups read the same dictionary. Most other festival callbacks do nothing, time-based
 * switch-off is only logged, and Dispose empties everything.
 */
using System.Collections.Generic;
using Sh.Festivals;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.CommanderPath
{
	/// <summary>
	/// The commander paths of the session: the festival content that starts and ends them.
	/// </summary>
	public class CommanderPathsManager : IFestivalContentProvider
	{
		/// <summary>
		/// Keyed by the commander path id from the festival content's extension. At most one
		/// controller is kept per id.
		/// </summary>
		private readonly Dictionary<int, CommanderPathController> _paths = new Dictionary<int, CommanderPathController>();

		/// <summary>
		/// The running path of the settings id, or null when no festival runs it.
		/// </summary>
		public CommanderPathController GetCommanderPath(int id)
		{
			CommanderPathController path;
			// A missing id is logged as an error, and the out parameter leaves path null, so the
			// caller gets null.
			if (!_paths.TryGetValue(id, out path))
			{
				Logger.Error("CommanderPathsManager.GetCommanderPath no path " + id);
			}
			return path;
		}

		public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
		{
			int id = content.GetExtension(CommanderPathFestivalContent.Ext).CommanderPathId;
			// Starting content for an id that is already present replaces its controller and
			// discards the old one's state.
			_paths[id] = new CommanderPathController(id, endTime);
		}

		public void SwitchOffByTime(FestivalContent data, int festivalId)
		{
			// Only logs. Any path affected stays in the dictionary until EndFestivalContent runs.
			Logger.Error("CommanderPathsManager.SwitchOffByTime not supported");
		}

		public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
		{
			// Removing an id that is not present has no effect.
			_paths.Remove(festivalContent.GetExtension(CommanderPathFestivalContent.Ext).CommanderPathId);
		}

		public void UpdateGameTime()
		{
		}

		public bool ContentApplicableFor(FestivalContentState state)
		{
			// Always false, so this provider never claims a saved content state.
			return false;
		}

		public void UpdateFromState(FestivalContentState state, FestivalContent data)
		{
		}

		public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
		{
		}

		public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
		{
		}

		public void Dispose()
		{
			_paths.Clear();
		}
	}
}
