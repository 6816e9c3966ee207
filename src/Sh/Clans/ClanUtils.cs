/*
 * Validates clan create and edit input, shows a localized message for the first check that fails,
 * and builds the ClanInfo for a new clan. Create and edit share the description, minimum-rating
 * and locale checks; create checks the name before them. Also maps invite policies to localized
 * labels and picks a random emblem from the configured backs, icons and icon colors.
 */
using System;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using UnityEngine;

namespace Sh.Clans
{
    public static class ClanUtils
    {
        public static bool ValidateEditClanInfo(EditClanInfo info)
        {
            if (!ValidateEditableFields(info.Description, info.RatingToEnter, info.LocaleId))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// result is null on every failure and is set only after all checks pass, so callers must
        /// test the return value before using it.
        /// </summary>
        public static bool ValidateCreateClanInfo(string name, string description, int ratingToEnter, ClanInvitePolicy invitePolicy, int localeId, out ClanInfo result)
        {
            result = null;

            if (!DataHelper.Clans.IsValidName(name))
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Clans.Create.WrongName"));
                return false;
            }

            if (!ValidateEditableFields(description, ratingToEnter, localeId))
            {
                return false;
            }
            
            result = CreateClanInfoProto(name, description, invitePolicy, ratingToEnter, localeId);
            
            return true;
        }

        /// <summary>
        /// Checks run in the order description, rating, locale and stop at the first failure, so
        /// the user sees one message at a time. The rating must equal one of the configured
        /// intervals, not just fall within a range.
        /// </summary>
        private static bool ValidateEditableFields(string description, int ratingToEnter, int localeId)
        {
            if (!DataHelper.Clans.IsValidDescription(description))
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Clans.Create.WrongDescription"));
                return false;
            }

            if (!DataHelper.Clans.GetMinRatingIntervals().Contains(ratingToEnter))
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Clans.Create.WrongRating"));
                return false;
            }
            
            if (!DataHelper.Locales.HasLocale(localeId))
            {
                Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Clans.Create.WrongLocale"));
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Passes -1 and null for the fields not taken from the arguments, and an emblem built from
        /// 1, 1, 1 with no color.
        /// </summary>
        private static ClanInfo CreateClanInfoProto(string name, string description, ClanInvitePolicy policy, int minRating, int localeId)
        {
            return new ClanInfo(-1, name, -1, policy, new ClanInfo.Types.ClanEmblem(1, 1, 1, null), description, minRating, null, localeId, null);
        }

        public static string GetClanTypeLocalization(ClanInvitePolicy policy)
        {
            switch (policy)
            {
                case ClanInvitePolicy.OPEN: 
                    return Localization.Get("LID.ClanInvitePolicy.Open");
                case ClanInvitePolicy.BY_REQUEST: 
                    return Localization.Get("LID.ClanInvitePolicy.ByRequest");
                case ClanInvitePolicy.PRIVATE: 
                    return Localization.Get("LID.ClanInvitePolicy.Private");
                default:
                    // Any other policy value throws instead of getting a default label.
                    throw new ArgumentOutOfRangeException("policy", policy, null);
            }
        }

        /// <summary>
        /// Random.Range with int bounds excludes the upper bound, so each index is valid for a
        /// non-empty list; the back and icon lists must not be empty. A color is drawn only when
        /// the chosen icon lists some, and a color of 0 or less becomes null. Example: colors [5,
        /// 9] give 5 or 9, and no colors give null.
        /// </summary>
        public static ClanInfo.Types.ClanEmblem CreateRandomEmblem()
        {
            var availableBacks = DataHelper.Clans.GetEmblemBacks();
            int backgroundId = availableBacks[UnityEngine.Random.Range(0, availableBacks.Count)].Id;

            var availableEmblems = DataHelper.Clans.GetEmblemIcons();
            var emblem = availableEmblems[UnityEngine.Random.Range(0, availableEmblems.Count)];
            int emblemId = emblem.Id;
            
            int emblemColor = 0;
            if (emblem.ClanColorsList != null && emblem.ClanColorsList.Count > 0)
            {
                emblemColor = emblem.ClanColorsList[UnityEngine.Random.Range(0, emblem.ClanColorsList.Count)];
            }

            return new ClanInfo.Types.ClanEmblem(1, backgroundId, emblemId, emblemColor > 0 ? emblemColor : (int?)null);
        }
    }
}
