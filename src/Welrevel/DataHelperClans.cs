/*
 * Wraps the global clan settings and the emblem and color settings, answering validation, role,
 * emblem and donation queries. SetData stores both objects and then builds one role object per
 * role definition. It links each role to its neighbours in Order, so a role can reach the ranks
 * below and above it. Most lookups log an error when nothing matches and return a default instance
 * or a fixed fallback instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;

using Sh;
using Sh.Clans;
using ClanResource = Sh.Clans.ClanResource;
using Welrevel.Settings;
using Welrevel.Utils.Log;

namespace Welrevel
{
    public class DataHelperClans
    {
        #region NestedTypes
        /// <summary>
        /// Subclass that exposes the ClanRole constructor and its previous and next linking, so
        /// this helper can create and chain role objects itself.
        /// </summary>
        private class ClanRoleWithConstructor: ClanRole
        {
            #region Create
            public ClanRoleWithConstructor
            (
                GlobalClanSettings.Types.ClanRoleDefinition definition
            ): base(definition)
            {}
            #endregion Create

            #region Init
            public void Init
            (
                ClanRole previous,
                ClanRole next
            )
            {
                SetPreviousAndNext(previous, next);
            }
            #endregion Init
        }
        #endregion NestedTypes


        #region Fields
        private GlobalClanSettings _data;
        private ClanEmblemsAndColors _emblemAndColors;
	    /// <summary>
	    /// One role per member role. A later definition with the same Role overwrites the earlier
	    /// one.
	    /// </summary>
	    private readonly Dictionary<ServerInteraction.ClanMemberRole, ClanRoleWithConstructor> _roles = new Dictionary<ServerInteraction.ClanMemberRole, ClanRoleWithConstructor>();
        #endregion Fields

        #region Init
        public void SetData
        (
            GlobalClanSettings data,
            ClanEmblemsAndColors emblemsAndColors
        )
        {
            Logger.Log("DataHelperClans.SetData");
            // Missing inputs are logged, and the values are still stored.
            if(data == null)
                Logger.Error("DataHelperClans.SetData no data");
            if(emblemsAndColors == null)
                Logger.Error("DataHelperClans.SetData no emblemsAndColors");

            _data = data;
            _emblemAndColors = emblemsAndColors;
            InitRoles();
        }

        private void InitRoles()
        {
            // Clearing first lets a repeated SetData rebuild the roles from scratch.
            _roles.Clear();
            foreach(GlobalClanSettings.Types.ClanRoleDefinition roleDefinition in _data.RolesList)
            {
                ClanRoleWithConstructor role = new ClanRoleWithConstructor(roleDefinition);
                _roles[roleDefinition.Role] = role;
            }

            List<ClanRoleWithConstructor> roles = _roles.ToList().Select((pair, i) => pair.Value).ToList();
            // Example: definitions with Order 3, 1 and 2 sort to 1, 2, 3. The role with Order 1
            // gets no previous role and gets role 2 as next. The role with Order 3 gets role 2 as
            // previous and no next role.
            roles.Sort((a, b) => a.Order - b.Order);

            for(int i = 0, cnt = roles.Count; i < cnt; i++)
            {
                roles[i].Init(i > 0 ? roles[i - 1] : null, i < cnt - 1 ? roles[i + 1] : null);
            }
            Logger.LogFormat("DataHelperClans.InitRoles inited {0} roles", _roles.Count);
        }

        #endregion Init

        #region API
        public IntRange NameLength { get { return _data.NameLength; } }
        public IntRange DescriptionLength { get { return _data.DescriptionLength; } }
        public int MaxClanMembersCount { get { return _data.MaxClanMembersCount; } }
        public int MaxHighRanksCount { get { return _data.MaxHighRanksCount; } }
        public int InviteToClanTimeToLive { get { return _data.InviteRequestsTimeToLive; } }
        public int JoinRequestTimeToLive { get { return _data.JoinRequestTimeToLive; } }
        public int KickFromClanNotificationTimeToLive { get { return _data.KickFromClanNotificationTimeToLive; } }
        public int JoinDeclinedNotificationTimeToLive { get { return _data.JoinDeclinedNotificationTimeToLive; } }
        public int MaxDonatePiecesCountPerDay { get { return _data.ClanDonateSetting.MaxDonatePiecesCountPerDay; } }
        public int MaxDonatePiecesCountPerBid { get { return _data.ClanDonateSetting.MaxDonatePiecesCountPerBid; } }
        /// <summary>
        /// Falls back to 86400 seconds, one day, when no settings are stored.
        /// </summary>
        public int ResetDonationPeriodSeconds { get { return _data == null ? 24 * 60 * 60 : _data.ResetDonationPeriodSeconds; } }
        public int DuelInitiateSecondsToLive { get { return _data.DuelSettings.BidLifetime; } }
        public int MaxMessageOfTheDayLength { get { return _data.MaxMessageOfTheDayLength; } }

        public bool IsValidName(string value)
        {
            // Both bounds are inclusive. With Min 3 and Max 16, "abc" passes and "ab" fails, and
            // null or empty is always rejected.
            return !string.IsNullOrEmpty(value) && value.Length >= _data.NameLength.Min && value.Length <= _data.NameLength.Max;
        }
        public bool IsValidDescription(string value)
        {
            return !string.IsNullOrEmpty(value) && value.Length >= _data.DescriptionLength.Min && value.Length <= _data.DescriptionLength.Max;
        }

        public ClanRole GetRole(ServerInteraction.ClanMemberRole clanMemberRole)
        {
            // With no roles at all, each call builds a new role from the default definition. That
            // role is never cached or passed to Init.
            if(_roles.Count == 0)
            {
                Logger.Error("DataHelperClans.GetRole no roles at all");
                return new ClanRoleWithConstructor(GlobalClanSettings.Types.ClanRoleDefinition.DefaultInstance);
            }
            if(_roles.ContainsKey(clanMemberRole))
                return _roles[clanMemberRole];
            Logger.Error("DataHelperClans.GetRole no role for " + clanMemberRole);
            // Unknown roles fall back to SOLDIER; if SOLDIER itself is missing while other roles
            // exist, a fresh role built from the default definition is returned.
            if(clanMemberRole == ServerInteraction.ClanMemberRole.SOLDIER)
                return new ClanRoleWithConstructor(GlobalClanSettings.Types.ClanRoleDefinition.DefaultInstance);
            return GetDefaultRole();
        }

        /// <summary>
        /// Asks GetRole for SOLDIER. The recursion stops because a missing SOLDIER returns a new
        /// default role without calling back here.
        /// </summary>
        public ClanRole GetDefaultRole()
        {
            return GetRole(ServerInteraction.ClanMemberRole.SOLDIER);
        }

        public ResourcesCollection GetCreateClanPrice()
        {
            // Builds a new resources collection from the settings on each call.
            return ResourcesCollection.CreateFromData(_data.CreateClanPrice);
        }

        public IList<int> GetMinRatingIntervals()
        {
            return _data.MinClanRatingIntervalsList;
        }

        #region ClanEmblems

        public ClanEmblemBack GetClanEmblemBack(int id)
        {
            // Any followed by First scans the backs list twice. A missing id returns the default
            // instance.
            if(_emblemAndColors.BacksList.Any(item => item.Id == id))
            {
                return _emblemAndColors.BacksList.First(item => item.Id == id);
            }
            else
            {
                Logger.Error("can't find clan emblem back with id " + id);
                return ClanEmblemBack.DefaultInstance;
            }
        }

        public ClanColor GetClanColor(int id)
        {
            // Same check-then-fetch pattern as emblem backs, with the default color as the
            // fallback.
            if(_emblemAndColors.ColorsList.Any(item => item.Id == id))
            {
                return _emblemAndColors.ColorsList.First(item => item.Id == id);
            }
            else
            {
                Logger.Error("can't find clan color with id " + id);
                return ClanColor.DefaultInstance;
            }
        }

        public IList<ClanEmblemFrame> GetEmblemFrames()
        {
            return _emblemAndColors.FramesList;
        }
        public IList<ClanEmblemBack> GetEmblemBacks()
        {
            return _emblemAndColors.BacksList;
        }
        public IList<ClanEmblemIcon> GetEmblemIcons()
        {
            return _emblemAndColors.IconsList;
        }
        public IList<ClanColor> GetEmblemColors()
        {
            return _emblemAndColors.ColorsList;
        }

        public ClanEmblemIcon GetEmblemIcon(int iconId)
        {
            // Unlike the other emblem lookups, this has no fallback, so an unknown icon id makes
            // First throw InvalidOperationException.
            return _emblemAndColors.IconsList.First(item => item.Id == iconId);
        }
        #endregion ClanEmblems

        #region Donation
        public ClanDonateSettings.Types.ResourceDonateSetting GetDonationSettings(ResourceType resource, int grade)
        {
            // Checks every grade entry equal to grade, not just the first one, for a matching
            // resource. The default instance is returned only when none matches.
            foreach(ClanDonateSettings.Types.GradeSetting gradeSetting in _data.ClanDonateSetting.SettingsPerGradeList)
            {
                if(gradeSetting.Grade != grade)
                    continue;
                foreach(ClanDonateSettings.Types.ResourceDonateSetting resourceSetting in gradeSetting.ResourceDonateSettingList)
                {
                    if(resourceSetting.ResourceType == resource)
                        return resourceSetting;
                }
            }
            Logger.Error("DataHelperClans.GetDonationSettings no settings for resource " + resource + " grade " + grade);
            return ClanDonateSettings.Types.ResourceDonateSetting.DefaultInstance;
        }

        public IList<ClanDonateSettings.Types.ResourceDonateSetting> GetDonateSettingsForGrade(int grade)
        {
            // Only the first entry for the grade is used. A missing grade yields a new empty list.
            ClanDonateSettings.Types.GradeSetting result = _data.ClanDonateSetting.SettingsPerGradeList.FirstOrDefault(item => item.Grade == grade);
            if(result != null)
                return result.ResourceDonateSettingList;
            Logger.Error("DataHelperClans.GetDonateSettingsForGrade no settings for grade " + grade);
            return new List<ClanDonateSettings.Types.ResourceDonateSetting>();
        }
        public int GetDonateRequestCooldown(int grade)
        {
            foreach(ClanDonateSettings.Types.GradeSetting gradeSetting in _data.ClanDonateSetting.SettingsPerGradeList)
            {
                if(gradeSetting.Grade == grade)
                    return gradeSetting.DonateBidCdSec;
            }
            Logger.Error("DataHelperClans.GetDonateRequestCooldown no settings for grade " + grade);
            // An unknown grade gets a one-day cooldown of 86400 seconds.
            return 24 * 60 * 60;
        }
        #endregion Donation

        /// <summary>
        /// Example: with earned index 2, chest 2 is Earned, chest 3 is Locked and chest 1 is
        /// Opened.
        /// </summary>
        public static ClanResource.ClanResourceRewardChestState GetChestRewardStateFromIndexes(int chestIndex, int earnedChestIndex)
        {
            if(chestIndex == earnedChestIndex) return ClanResource.ClanResourceRewardChestState.Earned;

            return chestIndex > earnedChestIndex ? ClanResource.ClanResourceRewardChestState.Locked : ClanResource.ClanResourceRewardChestState.Opened;
        }
        #endregion API
    }
}
