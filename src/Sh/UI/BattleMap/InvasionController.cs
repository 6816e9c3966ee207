/*
 * Holds the location's invasion state. Init stores the points the invasion has taken, SetInvasion
 * stores the server's current invasion, and both raise InvasionUpdated for listeners. Timing
 * queries compare the response's EndTime and NextPointTime with GameTime.ServerTime, and the
 * taken-point list is reported only while an invasion is active. Zone, settings and throne lookups
 * go through DataHelper by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using UnityEngine;

namespace Sh.UI.BattleMap
{
    /// <summary>
    /// The location's invasion: the current one from the server and the travel points it has taken.
    /// </summary>
    public class InvasionController
    {
        /// <summary>
        /// Raised after every Init and SetInvasion, even if the data is unchanged.
        /// </summary>
        public event Action InvasionUpdated;

        private List<InvasionEntry> _available = new List<InvasionEntry>();

        private InvasionResponse _current;

        public string LocalizedDescriptionToReplace { get; set; }

        public void Init(IList<InvasionEntry> availableInvasions)
        {
            // ToList copies the list, so later changes to the caller's list don't reach here.
            _available = availableInvasions.ToList();
            OnUpdated();
        }

        public void SetInvasion(InvasionResponse invasion)
        {
            _current = invasion;
            OnUpdated();
        }

        private void OnUpdated()
        {
            if (InvasionUpdated != null)
            {
                InvasionUpdated();
            }
        }

        public bool HasActive()
        {
            // At EndTime equal to server time the invasion already counts as ended.
            return _current != null && _current.EndTime > GameTime.ServerTime;
        }

        public InvasionResponse GetCurrentInvasion()
        {
            return _current;
        }

        /// <summary>
        /// Reads _current without a null check, so SetInvasion must have run first.
        /// </summary>
        public Invasion GetCurrentInvasionData()
        {
            return DataHelper.GetInvasion(_current.InvasionId);
        }

        public Invasion.Types.InvasionSettingProfile GetCurrentInvasionVisualSettings()
        {
            return GetCurrentInvasionData().SettingProfile;
        }

        public Invasion.Types.CompletedZonesPointCount GetInvasionSettings(int invasionId)
        {
            return DataHelper.GetInvasion(invasionId).CompletedZonesPointCount;
        }

        public Invasion.Types.InvasionSettingsForThroneGrade GetThroneSettings(int invasionId)
        {
            return DataHelper.GetInvasionThroneGradeSettings(invasionId, Game.Instance.Location.Rooms.GetThroneRoomGrade());
        }

        public int GetInvasionLeftTime()
        {
            // Example: EndTime 1000 at server time 940 gives 60. Once the invasion has ended, or
            // when there is none, the result is 0.
            return HasActive() ? _current.EndTime - GameTime.ServerTime : 0;
        }

        public int GetNextPointLeftTime()
        {
            // Needs only a response, not an active invasion. Math.Max keeps the result at 0 once
            // the time is past.
            return _current == null ? 0 : Math.Max(0, _current.NextPointTime - GameTime.ServerTime);
        }

        public IList<InvasionEntry> GetAvailableInvasionList()
        {
            return HasActive() ? _available : new List<InvasionEntry>();
        }

        public bool IsInvasionAvailable(int travelPointId)
        {
            return GetAvailableInvasionList().Any(entry => entry.PointId == travelPointId);
        }

        public IList<InvasionEntry> GetInvasionsInZone(int zoneId)
        {
            TravelZone zone = DataHelper.GetZoneById(zoneId);
            return GetAvailableInvasionList().Where(entry => zone.TravelPointsList.Any(point => point.Id == entry.PointId)).ToList();
        }

        public IList<InvasionEntry> GetInvazionsInZone(int zoneId)
        {
            return GetInvasionsInZone(zoneId);
        }

        /// <summary>
        /// The first taken point of the zone, or of the whole map for zone 0; 0 when there is none.
        /// </summary>
        public int GetNearbyInvasion(int zoneId)
        {
            // Example: available entries for points 12 then 7 give 12.
            IList<InvasionEntry> entries = zoneId == 0 ? GetAvailableInvasionList() : GetInvasionsInZone(zoneId);
            return entries.Count > 0 ? entries[0].PointId : 0;
        }

        /// <summary>
        /// The icon of the first chest among the completion rewards; null when there is none.
        /// </summary>
        public Sprite GetCompleteRewardIcon(IList<Reward> rewards)
        {
            Reward chest = rewards.FirstOrDefault(reward => reward.Type == Reward.Types.Type.CHEST_REWARD);
            // The path is "Icons/" plus the type's enum name, so every chest reward loads the same
            // sprite.
            return chest == null ? null : UnityEngine.Resources.Load<Sprite>("Icons/" + chest.Type);
        }
    }
}
