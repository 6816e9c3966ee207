/*
 * Sends tutorial progress and assistant changes, and applies tutorial state and step-reward
 * replies. A static flag marks that a step reward is awaited. WaitTutorialStepReward sets it, and
 * it is cleared when the reward reply arrives, even if the reward is then skipped. Assistants with
 * changes are queued once each. SendTutorialAssistantsChanges turns the queue into protos, clears
 * each assistant's changes flag and empties the queue, all in one batch request.
 */
using Sh.Tutorial.Assistant;
using Sh.Utils.Log;
using System.Collections.Generic;

namespace Sh.ServerInteraction.Commands
{
public static class TutorialCommand
{
	public static void WaitTutorialStepReward()
	{
		_waitTutorialStepReward = true;
	}

	public static bool IsTutorialStepRewardWaiting()
	{
		return _waitTutorialStepReward;
	}

	public static void SetTutorialStep(int tutorialId, int stepId)
	{
		var request = new SetTutorialStepRequest(tutorialId, stepId);
		GameRequest req = new ExtendedGameRequest<SetTutorialStepRequest>(BaseRequest.Types.Type.SET_TUTORIAL_STEP, SetTutorialStepRequest.Cmd, request);
		ServerConnector.Instance.Send(req);
	}

	public static void ProcessTutorialState(BaseResponse response)
	{
		var cmd = response.GetExtension(TutorialStateResponse.Cmd);
		Main.Instance.Session.Tutorial.InitFromResponse(cmd);
	}

	public static void ProcessTutorialStepReward(BaseResponse response)
	{
		// Cleared before the location check, so waiting ends even when the reward is not applied.
		_waitTutorialStepReward = false;
		
		// Rewards are applied only in the player's own normal location; otherwise the reply is
		// logged and skipped.
		if (Game.IsNotOurNormalLocation())
		{
			Logger.Warning("TutorialCommands.ProcessTutorialStepReward Game.Instance is null");
			return;
		}
		
		var cmd = response.GetExtension(TutorialStepRewardResponse.Cmd);
		var rewards = cmd.RewardsList;
		RewardsManager.GiveWithoutCheck(rewards);
	}

	/// <summary>
	/// A shared static queue; each assistant appears at most once, and only if it had changes when
	/// added.
	/// </summary>
	private static readonly List<AssistantEntity> AssistantCandidatesToSend = new List<AssistantEntity>();

	public static void ClearAssistantCandidatesToSend()
	{
		AssistantCandidatesToSend.Clear();
	}

	public static void AddAssistantCandidateToSend(AssistantEntity assistant)
	{
		// Duplicates and unchanged assistants are skipped, so repeated calls for one assistant
		// queue it once.
		if(AssistantCandidatesToSend.Contains(assistant) || !assistant.HasChanges())
			return;
		AssistantCandidatesToSend.Add(assistant);
	}

	/// <summary>
	/// Converting also clears each assistant's changes flag and empties the queue, so the same
	/// changes are not sent a second time.
	/// </summary>
	private static List<TutorialAssistantEntry> ConvertSendAssistantCandidatesToProtoOnce()
	{
		var result = new List<TutorialAssistantEntry>();
		foreach (var assistant in AssistantCandidatesToSend)
		{
			result.Add(assistant.ToProto());
			assistant.ClearChangesFlag();
		}
		ClearAssistantCandidatesToSend();
		return result;
	}

	public static void ProcessTutorialAssistantsState(BaseResponse response)
	{
		var cmd = response.GetExtension(TutorialAssistantsStateResponse.Cmd);
		Main.Instance.Session.Tutorial.InitTutorialAssistantsState(cmd.AssistantsList);
	}

	public static void SendTutorialAssistantsChanges()
	{
		// An empty queue sends no request.
		if(AssistantCandidatesToSend.Count == 0)
			return;
		GameRequest req = new ExtendedGameRequest<ChangeTutorialAssistantsRequest>(BaseRequest.Types.Type.CHANGE_TUTORIAL_ASSISTANTS, ChangeTutorialAssistantsRequest.Cmd,
			new ChangeTutorialAssistantsRequest(ConvertSendAssistantCandidatesToProtoOnce()));
		ServerConnector.Instance.Send(req);
	}

	/// <summary>
	/// Set by WaitTutorialStepReward and cleared by ProcessTutorialStepReward.
	/// </summary>
	private static bool _waitTutorialStepReward;
}
}
