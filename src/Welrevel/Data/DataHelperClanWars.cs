/*
 * Wraps one clan wars settings object and exposes its values through read-only properties and two
 * lookup methods. SetData must run before any other member, because every property and method
 * reads the stored settings directly. A lookup that finds no entry logs an error and returns a
 * fallback value instead of throwing.
 */
using System.Collections.ObjectModel;
using System.Linq;

using Welrevel.Settings;
using Welrevel.Utils.Log;
using Sh.Clans;

namespace Welrevel.Data
{
    public class DataHelperClanWars
    {
        #region Fields
        private ClanWarsSettings _rawData;
        #endregion Fields

        #region Init
        public void SetData
        (
            ClanWarsSettings data
        )
        {
            _rawData = data;
        }
        #endregion Init

        #region API
        public int RequiredClanMembersCount { get { return _rawData.RequiredClanMembersForRequestSubmit; } }
        public int MinMembershipTime { get { return _rawData.MinMembershipTimeToParticipation; } }
        public int ClanWarChatAdditionalTimeSec { get { return _rawData.ClanWarChatSettings.ChatFinishTimeSec; } }
        public int ClanWarAllBattlesDuration { get { return _rawData.ClanWarSchedule.BattlesDuration; } }
        public int ClanWarBattleDuration { get { return _rawData.BattleRoundDuration; } }
        public int MapRefreshTime { get { return _rawData.ActiveMapRefreshInterval; } }
        public int ClanWarChatMessageCooldown { get { return _rawData.ClanWarChatSettings.MessageCooldown; } }

        /// <summary>
        /// Takes the first entry whose Throne equals level and returns its squad placement food
        /// price. If no entry matches, it returns int.MaxValue, so any comparison of an available
        /// amount against the price treats the placement as unaffordable.
        /// </summary>
        public int GetPriceForThroneLevel( int level )
        {
            ClanWarsSettings.Types.SettingsByThrone foodSettings = _rawData.SettingsByThroneList.FirstOrDefault (item => item.Throne == level);
            if (foodSettings == null)
            {
                Logger.Error("Can't find food price for throne level " + level );
                return int.MaxValue;
            }
            return foodSettings.PlaceSquadFoodPrice;
        }
        public ReadOnlyCollection<ClanResourceRewardSettings.Types.RewardProgress> GetClanResourceRewards()
        {
            return _rawData.RewardSettings.RewardsProgressList;
        }

        /// <summary>
        /// Scans the activity rating entries in order, and the first entry whose type matches wins.
        /// An activity type with no entry logs an error and is worth a rating of 0.
        /// </summary>
        public int GetClanWarRating( ClanWarsSettings.Types.ClanWarActivityType actitvityType )
        {
            foreach( var activityRatingSettings in _rawData.RatingSettings.ActivityRatingsList )
            {
                if( activityRatingSettings.Type == actitvityType )
                    return activityRatingSettings.Rating;
            }
            Logger.Error( "can't find rating settings for activity type " + actitvityType );
            return 0;
        }

        #endregion API
    }
}
