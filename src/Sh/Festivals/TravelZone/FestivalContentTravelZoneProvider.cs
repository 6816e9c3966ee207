/*
 * Registers a festival travel zone with the travel map while the festival runs, and answers taps
 * on it. Starting reads the zone id from the content, keeps the festival's end time and adds the
 * provider to the map's festival zones. Switching off or ending marks it off and removes it from
 * the map. A tap yields a message: a restricted note when the provider is off, a default error for
 * an unknown zone, or the joined descriptions of the zone's unmet restrictions.
 */
using System.Linq;
using Sh.Restrictions;
using Sh.Restrictions.Context;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Festivals.TravelZone
{
    /// <summary>
    /// A festival's travel zone: enabled while its festival runs, shown disabled on a restricted festival.
    /// </summary>
    public class FestivalContentTravelZoneProvider : IFestivalContentProvider
    {
        /// <summary>
        /// Fixed at construction; both IsEnabled and state applicability require it.
        /// </summary>
        private readonly bool _enabled;
        /// <summary>
        /// Set on switch-off or end and never cleared, so the provider stays disabled after either.
        /// </summary>
        private bool _switchedOff;

        public int ZoneId { get; private set; }

        public int EndTime { get; private set; }

        public bool IsEnabled { get { return _enabled && !_switchedOff; } }

        public FestivalContentTravelZoneProvider(bool enabled)
        {
            _enabled = enabled;
        }

        public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
        {
            ZoneId = content.GetExtension(TravelZoneFestivalContent.Ext).FestivalZoneId;
            EndTime = endTime;
            // The map holds the provider itself, so removing it later drops this instance.
            Main.Instance.TravelMap.FestivalZones.Add(this);
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            _switchedOff = true;
            Main.Instance.TravelMap.FestivalZones.Remove(this);
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
            _switchedOff = true;
            Main.Instance.TravelMap.FestivalZones.Remove(this);
        }

        /// <summary>
        /// Opens when the festival is not restricted and the zone's restrictions are met.
        /// </summary>
        public FestivalZoneClickResult GetZoneClickedResult()
        {
            if (!IsEnabled)
            {
                return new FestivalZoneClickResult(Localization.Get("LID.FestivalTravelZone.Restricted"));
            }
            Settings.TravelZone zone = DataHelper.GetZoneById(ZoneId);
            if (zone == null)
            {
                return new FestivalZoneClickResult(Localization.Get("LID.Errors.DefaultDescription"));
            }
            RestrictionsCheckResult check = new RestrictionsCollection(zone.RestrictionsList)
                .CheckOrGetNotCompletedDescriptions(RestrictionContext.Simple);
            // The descriptions are joined one per line: two unmet restrictions give two lines, and
            // none gives an empty message.
            return new FestivalZoneClickResult(string.Join("\n", check.NotCompletedData.ToArray()));
        }

        public void UpdateGameTime()
        {
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            // The same test as IsEnabled, plus a TRAVEL_ZONE type.
            return _enabled && !_switchedOff && state.Type == FestivalContentType.TRAVEL_ZONE;
        }

        public void UpdateFromState(FestivalContentState state, FestivalContent data)
        {
        }

        public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }

        public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }
    }
}
