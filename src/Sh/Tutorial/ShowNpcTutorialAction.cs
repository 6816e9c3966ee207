using Sh.ServerInteraction.Commands;
using Sh.Settings;

namespace Sh.Tutorial
{
    /// <summary>
    /// A step of the main tutorial: an NPC says its text beside its button. The button's press
    /// tells the server the step is passed and completes the action.
    /// </summary>
    public class ShowNpcTutorialAction : TutorialAction
    {
        private bool _passed;

        public int TutorialId { get; private set; }
        public int StepId { get; private set; }
        public TutorialShowNPC Npc { get; private set; }

        public ShowNpcTutorialAction(int tutorialId, int stepId, TutorialShowNPC npc)
        {
            TutorialId = tutorialId;
            StepId = stepId;
            Npc = npc;
        }

        public override void Start()
        {
            var view = Main.Instance.GuiManager.TutorialGui.GetTutorialView();
            view.ShowNpc(Npc.NpcId, Npc.TextLid, Npc.Anchor);
            view.ShowButton(Npc.ButtonLid);
            view.OnButtonAction += OnButton;
        }

        private void OnButton()
        {
            _passed = true;
            TutorialCommand.SetTutorialStep(TutorialId, StepId);
        }

        public override bool IsComplete()
        {
            return _passed;
        }
    }
}
