/*
 * Levels carousel on the main page: it refreshes visible slots from current data and runs the
 * tutorial check the first time an element is viewed.
 */
using System.Linq;
using Sh.Portal;
using UnityEngine;

namespace Sh.UnityUI.Portal
{
    public class PortalLevelsCarousel : BaseCarousel<PortalLevel, PortalLevelSlot>
    {
        public PortalDialogContentPageMain Owner { get; set; }
        private bool _tutorialChecked;

        public void RefreshVisibleItems()
        {
            foreach (var visibleSlot in GetVisibleItems())
            {
                // Each slot's data is matched by IsSame; First throws if a visible slot has no
                // match.
                visibleSlot.Refresh(GetDataList().First(element => element.IsSame(visibleSlot.Data)));
            }
        }

        protected override void OnElementViewed(PortalLevel element)
        {
            // Checked once per carousel, and skipped until Owner is set.
            if (Owner == null || _tutorialChecked)
            {
                return;
            }
            Owner.TryStartTutorial();
            _tutorialChecked = true;
        }
    }
}
