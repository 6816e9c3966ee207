using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.ServerInteraction.Commands;
using Sh.Tutorial.Assistant;
using Sh.UnityUI.GuiSystem;

namespace Sh.Tutorial
{
	/// <summary>
	/// The player's tutorials: the main one, played from the start of the game, and the
	/// subtutorials that open with features later.
	/// </summary>
	public class TutorialManager
	{
		private readonly IMutableScreenManager _screenManager;

		private bool _isMainTutorialActive;

		private bool _isSubtutorialActive;

		private List<AssistantEntity> _assistants = new List<AssistantEntity>();

		public TutorialManager(IMutableScreenManager screenManager)
		{
			this._screenManager = screenManager;
		}

		public bool IsUnderMainTutorial()
		{
			return this._isMainTutorialActive;
		}

		public bool IsUnderAnyTutorial()
		{
			return this._isMainTutorialActive || this._isSubtutorialActive;
		}

		/// <summary>
		/// While the main tutorial is active its steps after the last one passed are scheduled, an
		/// NPC's words each; the server's next state ends it.
		/// </summary>
		public void InitFromResponse(TutorialStateResponse response)
		{
			this._isMainTutorialActive = response.MainTutorialActive;
			if (!this._isMainTutorialActive || ScheduledTutorialEntity.IsSchedulingNow())
			{
				return;
			}
			IList<Settings.TutorialShowNPC> steps = DataHelper.GetTutorial(response.TutorialId).StepsList;
			for (int step = response.StepId; step < steps.Count; step++)
			{
				ScheduleSubtutorial(TutorialStepBuilder.Create().AddActionShowNpc(response.TutorialId, step + 1, steps[step]).Build());
			}
		}

		public void InitTutorialAssistantsState(IList<TutorialAssistantEntry> assistants)
		{
			this._assistants = assistants.Select(entry => new AssistantEntity(entry.Id)).ToList();
		}

		/// <summary>
		/// Under a tutorial, the assistants' pending changes go to the server ahead of the request.
		/// </summary>
		public void OnPrepareTutorialDependedGameRequest(GameRequest request)
		{
			if (IsUnderAnyTutorial())
			{
				TutorialCommand.SendTutorialAssistantsChanges();
			}
		}

		/// <summary>
		/// Queues a subtutorial step; it plays when the steps scheduled before it have ended.
		/// </summary>
		public void ScheduleSubtutorial(TutorialStep step)
		{
			step.Schedule();
		}

		/// <summary>
		/// A reload drops the running subtutorial; the main tutorial goes on from the state the
		/// server sends after the reload.
		/// </summary>
		public void StartReloading()
		{
			this._isSubtutorialActive = false;
		}

		public void Dispose()
		{
			this._isMainTutorialActive = false;
			this._isSubtutorialActive = false;
		}
	}
}
