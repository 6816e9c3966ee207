/*
 * Builds a TutorialStep by fluent chaining. Create starts an empty builder, each Add call appends
 * one action and returns the same builder, and Build hands the collected actions to a new step.
 */
using System.Collections.Generic;

namespace Sh.Tutorial
{
    /// <summary>
    /// Collects the actions of a subtutorial step in the order they are added.
    /// </summary>
    public class TutorialStepBuilder
    {
        private readonly List<TutorialAction> _actions = new List<TutorialAction>();

        /// <summary>
        /// Private, so builders come only from Create.
        /// </summary>
        private TutorialStepBuilder()
        {
        }

        public static TutorialStepBuilder Create()
        {
            return new TutorialStepBuilder();
        }

        public TutorialStepBuilder AddActionGoToAvailableBattle(IList<int> battleTypes, float arrowScale, bool includeInvasions, float showArrowSeconds, IList<int> exceptionsPointId)
        {
            _actions.Add(new GoToAvailableBattleTutorialAction(battleTypes, arrowScale, includeInvasions, showArrowSeconds, exceptionsPointId));
            return this;
        }

        public TutorialStepBuilder AddActionShowArrowOnUnit(int unitId)
        {
            _actions.Add(new ShowArrowOnUnitTutorialAction(unitId));
            return this;
        }

        public TutorialStepBuilder AddActionShowNpc(int tutorialId, int stepId, Settings.TutorialShowNPC npc)
        {
            _actions.Add(new ShowNpcTutorialAction(tutorialId, stepId, npc));
            return this;
        }

        public TutorialStep Build()
        {
            // Passes the builder's own list; no copy is made here, so adding after Build reaches
            // the same list instance.
            return new TutorialStep(_actions);
        }
    }
}
