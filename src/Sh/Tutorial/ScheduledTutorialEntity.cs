using System.Collections.Generic;

namespace Sh.Tutorial
{
    /// <summary>
    /// A tutorial step scheduled to be shown. While any is scheduled no other tutorial is
    /// scheduled, and the location's anchored UI stays hidden if one of them asks for it. A reload
    /// clears them all.
    /// </summary>
    public class ScheduledTutorialEntity
    {
        private static readonly List<ScheduledTutorialEntity> Scheduled = new List<ScheduledTutorialEntity>();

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
            }
        }

        public void Finish()
        {
            Scheduled.Remove(this);
        }

        public static bool IsSchedulingNow()
        {
            return Scheduled.Count > 0;
        }

        public static bool IsHideAnchoredUiObjectsNeeded()
        {
            return Scheduled.Exists(entity => entity.HideAnchoredUiObjects);
        }

        public static void ClearAll()
        {
            Scheduled.Clear();
        }
    }
}
