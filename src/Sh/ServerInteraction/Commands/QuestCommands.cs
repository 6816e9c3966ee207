using System;
using Sh.Utils.Log;

namespace Sh.ServerInteraction.Commands
{
	/// <summary>
	/// Quest requests; each is answered with the quests after it, which the location takes over.
	/// </summary>
	public static class QuestCommands
	{
		public static void ClaimQuestReward(int questId, Action onComplete)
		{
			Send(new ExtendedGameRequest<ClaimQuestRewardRequest>(BaseRequest.Types.Type.CLAIM_QUEST_REWARD,
				ClaimQuestRewardRequest.Cmd, new ClaimQuestRewardRequest(questId)), onComplete);
		}

		public static void ClaimChapterReward()
		{
			Send(new EmptyGameRequest(BaseRequest.Types.Type.CLAIM_CHAPTER_REWARD), null);
		}

		public static void ClaimDailyQuestPoints()
		{
			Send(new EmptyGameRequest(BaseRequest.Types.Type.CLAIM_DAILY_QUEST_POINTS), null);
		}

		public static void GetQuestState()
		{
			Send(new EmptyGameRequest(BaseRequest.Types.Type.GET_QUEST_STATE), null);
		}

		/// <summary>
		/// onComplete runs after the answer or the error, before the new state is applied.
		/// </summary>
		private static void Send(GameRequest request, Action onComplete)
		{
			request.SetAnyResponseCompleteDelegate(delegate(BaseResponse response)
			{
				onComplete?.Invoke();
				QuestStateResponse state = response.GetExtension(QuestStateResponse.Cmd);
				if (state == null || !Game.LocationExists())
				{
					Logger.Warning("QuestCommands: no quest state in the response of type " + response.Type);
					return;
				}
				RewardsManager.GiveWithoutCheck(state.RewardsList);
				Game.Instance.Location.Quests.ApplyState(state);
			}, delegate(string error)
			{
				onComplete?.Invoke();
				Logger.Warning("QuestCommands: " + error);
			});
			ServerConnector.Instance.Send(request);
		}
	}
}
