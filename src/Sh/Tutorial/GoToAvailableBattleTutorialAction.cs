using System.Collections.Generic;

namespace Sh.Tutorial
{
    /// <summary>
    /// Points the player, with an arrow of the given scale, at the nearest available battle of
    /// the given battle types (invasions too if asked), leaving out the listed travel points. The
    /// arrow is shown for ShowArrowSeconds of game time from the start.
    /// </summary>
    public class GoToAvailableBattleTutorialAction : TutorialAction
    {
        private float _startTime = -1;

        public IList<int> BattleTypes { get; private set; }
        public float ArrowScale { get; private set; }
        public bool IncludeInvasions { get; private set; }
        public float ShowArrowSeconds { get; private set; }
        public IList<int> ExceptionsPointId { get; private set; }

        public GoToAvailableBattleTutorialAction(IList<int> battleTypes, float arrowScale, bool includeInvasions, float showArrowSeconds, IList<int> exceptionsPointId)
        {
            BattleTypes = new List<int>(battleTypes);
            ArrowScale = arrowScale;
            IncludeInvasions = includeInvasions;
            ShowArrowSeconds = showArrowSeconds;
            ExceptionsPointId = new List<int>(exceptionsPointId);
        }

        public override void Start()
        {
            _startTime = GameTime.SecondsFromStartFloat;
        }

        public override bool IsComplete()
        {
            return _startTime >= 0 && GameTime.SecondsFromStartFloat - _startTime >= ShowArrowSeconds;
        }
    }
}
