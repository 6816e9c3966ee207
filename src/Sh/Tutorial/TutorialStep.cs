using System.Collections;
using System.Collections.Generic;

namespace Sh.Tutorial
{
    /// <summary>
    /// A scheduled step of a subtutorial: its actions run together while it is the current step,
    /// and it ends when every one of them is complete.
    /// </summary>
    public class TutorialStep : ScheduledTutorialEntity
    {
        private readonly List<TutorialAction> _actions;

        public TutorialStep(IEnumerable<TutorialAction> actions)
            : base(false)
        {
            _actions = new List<TutorialAction>(actions);
        }

        protected override IList<TutorialAction> GetActions()
        {
            return _actions;
        }

        protected override void OnBecameCurrent()
        {
            var view = Main.Instance.GuiManager.TutorialGui.ShowTutorialView();
            foreach (var action in _actions)
            {
                action.Start();
            }
            // Polled on the view, so the step ends (and the next one starts) in the frame after
            // its actions are complete; the view's stop ends the polling.
            view.StartCoroutine(FinishWhenComplete());
        }

        private IEnumerator FinishWhenComplete()
        {
            while (!IsComplete())
            {
                yield return null;
            }
            Finish();
        }

        protected override bool IsComplete()
        {
            return _actions.TrueForAll(action => action.IsComplete());
        }
    }
}
