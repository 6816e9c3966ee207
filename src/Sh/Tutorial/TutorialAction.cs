namespace Sh.Tutorial
{
    /// <summary>
    /// One thing a tutorial step shows or waits for. The step's actions start when the step
    /// becomes the current one, and the step ends when all of them are complete.
    /// </summary>
    public abstract class TutorialAction
    {
        public virtual void Start()
        {
        }

        public abstract bool IsComplete();

        /// <summary>
        /// Whether the tutorial view blocks the player's input while this action is current;
        /// actions that only point at something leave input free.
        /// </summary>
        public virtual bool IsDisableInputNeeded()
        {
            return false;
        }

        /// <summary>
        /// Told about every selection on the location while this action is current.
        /// </summary>
        public virtual void OnSelect(ISelectable selectable)
        {
        }
    }
}
