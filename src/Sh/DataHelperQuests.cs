/*
 * Indexes quest, chapter and daily-quest reward settings by id. SetData must run before any
 * getter, because until then the fields are null. Lookups log an error and return null for an
 * unknown id. Which ad quest's placement is returned depends on game state: the new ad quest is
 * used outside the normal location, or when the new daily-quest version is available.
 */
namespace Sh
{
	using System.Collections.Generic;
	using System.Linq;
	using Sh.Settings;
	using Welrevel.Settings;
	using Sh.Utils.Log;

	public class DataHelperQuests
	{
		private Dictionary<int, Quest> _quests;
		private IList<Chapter> _chaptersList;
		private Dictionary<int, Chapter> _chapters;
		private DailyQuests.Types.AdsQuest _adsQuest;
		private DailyQuests.Types.AdsQuest _adsQuestNew;
		private Dictionary<int, DailyQuests.Types.QuestPointsChest> _dailyQuestRewards;
		private int _minThroneRoomGrade;

		public DataHelperQuests()
		{
		}

		public void SetData(
			IList<Quest> quests,
			IList<Chapter> chapters,
			DailyQuests dailyQuests)
		{
			// ToDictionary throws on duplicate ids, here and in the chapter and chest lists below.
			_quests = quests.ToDictionary(q => q.Id, q => q);
			_chaptersList = chapters;
			_chapters = chapters.ToDictionary(c => c.Id, c => c);
			_adsQuest = dailyQuests.AdsQuest;
			_adsQuestNew = dailyQuests.AdsQuestNew;
			_dailyQuestRewards = dailyQuests.QuestPointsChestsList
				.ToDictionary(p => p.Id, p => p);
			_minThroneRoomGrade = dailyQuests.MinDailyQuestThroneGrade;
		}

		public Quest GetQuest(int id)
		{
			Quest q;
			if (!_quests.TryGetValue(id, out q))
			{
				Logger.Error($"quest with id {id} not found!");
				return null;
			}

			return q;
		}

		public bool IsAdQuest(int id)
		{
			// Because && binds tighter than ||, this is true if either the old or the new ad quest
			// is present and carries the id.
			return _adsQuest != null && _adsQuest.Id == id || _adsQuestNew != null && _adsQuestNew.Id == id;
		}

		public string GetAdQuestPlacement()
		{
			if (Game.IsNotOurNormalLocation())
			{
				return this.GetAdQuestPlacementNew();
			}
			return Game.Instance.Location.Quests.DailyQuests.IsNewVersionAvailable()
				? this.GetAdQuestPlacementNew()
				: this.GetAdQuestPlacementOld();
		}

		private string GetAdQuestPlacementOld()
		{
			// Returns an empty string when the settings have no ad quest of this kind.
			return _adsQuest == null ? string.Empty : _adsQuest.PlacementId;
		}

		private string GetAdQuestPlacementNew()
		{
			return _adsQuestNew == null ? string.Empty : _adsQuestNew.PlacementId;
		}

		public Chapter GetChapter(int id)
		{
			Chapter c;
			if (!_chapters.TryGetValue(id, out c))
			{
				Logger.Error($"chapter with id {id} not found!");
				return null;
			}

			return c;
		}

		public IList<Chapter> GetAllChapters()
		{
			// This is the same list reference passed to SetData, in its original order.
			return _chaptersList;
		}

		public DailyQuests.Types.QuestPointsChest GetDailyQuestReward(int id)
		{
			DailyQuests.Types.QuestPointsChest p;
			if (!_dailyQuestRewards.TryGetValue(id, out p))
			{
				Logger.Error($"QuestPointsReward with id {id} not found!");
				return null;
			}

			return p;
		}

		public int GetMinThroneRoomGradeForDailyQuests()
		{
			return this._minThroneRoomGrade;
		}
	}
}
