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

		/// <summary>
		/// The player's entry for the achievement; null when the player has none yet.
		/// </summary>
		public AchievementEntry GetSuitableAchievementEntry(Settings.Achievement achievement)
		{
			AchievementEntry entry;
			return this._entries.TryGetValue(achievement.Id, out entry) ? entry : null;
		}

		/// <summary>
		/// One crown for each achievement level the player reached.
		/// </summary>
		public int GetCurrentCrowns()
		{
			int result = 0;
			foreach (AchievementEntry entry in this._entries.Values)
			{
				result += entry.Level;
			}
			return result;
		}

		/// <summary>
		/// The player's entries as the server sent them, replacing the ones kept.
		/// </summary>
		public void Load(IEnumerable<AchievementEntry> entries)
		{
			this._entries.Clear();
			foreach (AchievementEntry entry in entries)
			{
				this._entries[entry.Id] = entry;
			}
		}

		public void Clear()
		{
			this._entries.Clear();
		}
	}
}
