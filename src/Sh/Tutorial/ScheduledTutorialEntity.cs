using System.Collections.Generic;

namespace Sh.Tutorial
{
    /// <summary>
    /// A tutorial step scheduled to be shown. While any is scheduled no other tutorial is
    /// scheduled, and the location's anchored UI stays hidden if one of them asks for it. A reload
    /// clears them all. The first scheduled one is the current one; an entity that completes by
    /// itself is dropped when it is next asked about, and the next one becomes current.
    /// </summary>
    public class ScheduledTutorialEntity
    {
        private static readonly List<ScheduledTutorialEntity> Scheduled = new List<ScheduledTutorialEntity>();

        private static readonly IList<TutorialAction> NoActions = new TutorialAction[0];

        public bool HideAnchoredUiObjects { get; private set; }

        public ScheduledTutorialEntity(bool hideAnchoredUiObjects)
        {
            HideAnchoredUiObjects = hideAnchoredUiObjects;
        }

        public void Schedule()
        {
            if (!Scheduled.Contains(this))
            {
                Scheduled.Add(this);
                if (Scheduled.Count == 1)
                {
                    OnBecameCurrent();
                }
            }
        }

        public void Finish()
        {
            bool wasCurrent = Scheduled.Count > 0 && Scheduled[0] == this;
            Scheduled.Remove(this);
            if (wasCurrent && Scheduled.Count > 0)
            {
                Scheduled[0].OnBecameCurrent();
            }
            else if (wasCurrent)
            {
                Main.Instance.GuiManager.TutorialGui.StopTutorialView();
            }
        }

        /// <summary>
        /// The actions of the current entity; none when nothing is scheduled.
        /// </summary>
        public static IList<TutorialAction> GetCurrentActions()
        {
            RemoveCompleted();
            return Scheduled.Count > 0 ? Scheduled[0].GetActions() : NoActions;
        }

        public static bool IsSchedulingNow()
        {
            RemoveCompleted();
            return Scheduled.Count > 0;
        }

        public static bool IsHideAnchoredUiObjectsNeeded()
        {
            RemoveCompleted();
            return Scheduled.Exists(entity => entity.HideAnchoredUiObjects);
        }

        public static void ClearAll()
        {
            Scheduled.Clear();
        }

        protected virtual IList<TutorialAction> GetActions()
        {
            return NoActions;
        }

        protected virtual void OnBecameCurrent()
        {
        }

        /// <summary>
        /// Entities that end by themselves say so here; the others stay until Finish.
        /// </summary>
        protected virtual bool IsComplete()
        {
            return false;
        }

        /// <summary>
        /// Called when the tutorial view stops. Scheduled entities run no coroutines of their own
        /// here, so there is nothing left running to stop.
        /// </summary>
        public static void StopCoroutineWorkaround()
        {
        }

        private static void RemoveCompleted()
        {
            while (Scheduled.Count > 0 && Scheduled[0].IsComplete())
            {
                Scheduled[0].Finish();
            }
        }
    }
}
