using System.Collections.Generic;
using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// The player's achievement entries by achievement id, kept for the session.
	/// </summary>
	public class AchievementsManager
	{
		private readonly Dictionary<int, AchievementEntry> _entries = new Dictionary<int, AchievementEntry>();

		public void Clear()
		{
			this._entries.Clear();
		}
	}
}
