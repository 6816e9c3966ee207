/*
 * Keeps the battle navigation settings. When asked, it schedules a sub-tutorial that points the
 * player toward an available battle, once for each navigation whose zone matches the zone that the
 * travel map reports. It needs SetData first, and it reads the travel map and the tutorial through
 * the shared Main instance.
 */
using System.Collections.Generic;
using Welrevel.Settings;
using Sh;
using Sh.Settings;
using Sh.Tutorial;

namespace Welrevel
{
    public class DataHelperBattleNavigations
    {
        #region Fields
        IList<BattleNavigation> _data = null;
        List<int> _exceptionsPointId = new List<int>();
        #endregion Fields

        #region Init
        public void SetData
        (
            IList<BattleNavigation> data
        )
        {
            _data = data;
            // Exception point ids from all navigations are merged into one list, and every
            // navigation then passes that same combined list when it queries the travel map and
            // builds its step.
            for(int i = 0; i < _data.Count; i++)
            {
                _exceptionsPointId.AddRange(_data[i].Navigation.ExceptionsPointIdList);
            }
        }
        public void TryStartNavigation()
        {
            // Does nothing while a scheduled tutorial is being set up.
            if(ScheduledTutorialEntity.IsSchedulingNow())
                return;
            for(int i = 0; i < _data.Count; i++)
            {
                BattleNavigation navigation = _data[i];
                TravelZone travelZone;
                TravelPoint shortestPoint;
                Main.Instance.TravelMap.GetAvailableTravelPoint(out travelZone, out shortestPoint, navigation.Navigation.IncludeInvasions, navigation.Navigation.BattleTypesList, _exceptionsPointId);
                // Skips a navigation when the map finds no available zone or finds one with a
                // different id. Several navigations can each schedule a step in one call.
                if(travelZone == null || travelZone.ZoneId != navigation.ZoneId)
                    continue;
                TutorialStep gotoStep = TutorialStepBuilder.Create().AddActionGoToAvailableBattle(navigation.Navigation.BattleTypesList, navigation.Navigation.ArrowScale, navigation.Navigation.IncludeInvasions, navigation.Navigation.ShowArrowSeconds, _exceptionsPointId).Build();
                Main.Instance.Session.Tutorial.ScheduleSubtutorial(gotoStep);
            }
        }
        #endregion Init
    }
}
