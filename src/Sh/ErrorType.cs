/*
 * Defines a closed set of error kinds as static instances, each pairing a
 * Statistics.ClientErrorType id with a LID string and a bit set of options. The constructor is
 * private, so these fields are the only instances. Callers compare them by reference, as
 * LogMessage does with Unhandled. GetOption tests flag bits in the stored options.
 */
namespace Sh
{
    public class ErrorType
    {
        /// <summary>
        /// Flag values are distinct powers of two, 2, 4 and 8, so they combine with | and can be
        /// tested independently.
        /// </summary>
        public static class Option
        {
            public static readonly int SelectServer = 1 << 1;
            public static readonly int ShowServerTicket = 1 << 2;
            public static readonly int AllowDebugContinueButton = 1 << 3;
        }


        /// <summary>
        /// LogMessage checks for this instance when choosing a report tag and whether to show the
        /// reload window.
        /// </summary>
        public static readonly ErrorType Unhandled = new ErrorType(Statistics.ClientErrorType.Unhandled, "LID.Errors.DefaultDescription", Option.AllowDebugContinueButton);
        /// <summary>
        /// The only kind with ShowServerTicket; its statistics id also makes
        /// ErrorLogSender.ProcessMessage mask digits in the message.
        /// </summary>
        public static readonly ErrorType ServerError = new ErrorType(Statistics.ClientErrorType.ServerError, "LID.Errors.ServerError", Option.ShowServerTicket);
        /// <summary>
        /// Several kinds share one LID string, so users see the same text while statistics keep
        /// separate ids.
        /// </summary>
        public static readonly ErrorType AuthorizationFailedOnServer = new ErrorType(Statistics.ClientErrorType.AuthorizationFailedOnServer, "LID.Errors.ServerError");
        public static readonly ErrorType UnansweredCommandsAfterResponse = new ErrorType(Statistics.ClientErrorType.UnansweredCommandsAfterResponse, "LID.Errors.ServerError");
        public static readonly ErrorType WrongResponseNumber = new ErrorType(Statistics.ClientErrorType.WrongResponseNumber, "LID.Errors.ServerError");
        public static readonly ErrorType ParseException = new ErrorType(Statistics.ClientErrorType.ParseException, "LID.Errors.DataError");
        public static readonly ErrorType ServerConnectorNetworkError = new ErrorType(Statistics.ClientErrorType.ServerConnectorNetworkError, "LID.Errors.ConnectionError");
        /// <summary>
        /// SelectServer is set on four kinds: AuthorizationFailedOnClient,
        /// FailedToLoadResourcesVersions, FailedToParseResourcesVersions and
        /// CheckClientVersionError.
        /// </summary>
        public static readonly ErrorType AuthorizationFailedOnClient = new ErrorType(Statistics.ClientErrorType.AuthorizationFailedOnClient, "LID.Errors.ConnectionError", Option.SelectServer);
        public static readonly ErrorType FailedToLoadResourcesVersions = new ErrorType(Statistics.ClientErrorType.FailedToLoadResourcesVersions, "LID.Errors.ContentError", Option.SelectServer);
        public static readonly ErrorType FailedToParseResourcesVersions = new ErrorType(Statistics.ClientErrorType.FailedToParseResourcesVersions, "LID.Errors.ContentError", Option.SelectServer);
        /// <summary>
        /// AllowDebugContinueButton is set on Unhandled and on several loading kinds.
        /// </summary>
        public static readonly ErrorType CannotLoadIcons = new ErrorType(Statistics.ClientErrorType.CannotLoadIcons, "LID.Errors.ContentError", Option.AllowDebugContinueButton);
        public static readonly ErrorType CannotLoadFile = new ErrorType(Statistics.ClientErrorType.CannotLoadFile, "LID.Errors.ContentError", Option.AllowDebugContinueButton);
        public static readonly ErrorType FailedToInitializeLocalization = new ErrorType(Statistics.ClientErrorType.FailedToInitializeLocalization, "LID.Errors.ContentError", Option.AllowDebugContinueButton);
        public static readonly ErrorType FailedToLoadData = new ErrorType(Statistics.ClientErrorType.FailedToLoadData, "LID.Errors.ContentError");
        public static readonly ErrorType FailedToLoadLocation = new ErrorType(Statistics.ClientErrorType.FailedToLoadLocation, "LID.Errors.ContentError");
        public static readonly ErrorType FailedToLoadBattleGraphic = new ErrorType(Statistics.ClientErrorType.FailedToLoadBattleGraphic, "LID.Errors.ContentError", Option.AllowDebugContinueButton);
        public static readonly ErrorType FailedToLoadChestGraphic = new ErrorType(Statistics.ClientErrorType.FailedToLoadChestGraphic, "LID.Errors.ContentError", Option.AllowDebugContinueButton);
        public static readonly ErrorType FailedToLoadUnitSkeleton = new ErrorType(Statistics.ClientErrorType.FailedToLoadUnitSkeleton, "LID.Errors.ContentError");
        public static readonly ErrorType FailedToLoadUnitAtlas = new ErrorType(Statistics.ClientErrorType.FailedToLoadUnitAtlas, "LID.Errors.ContentError");
        public static readonly ErrorType FailedToLoadUnitAtlasTexture = new ErrorType(Statistics.ClientErrorType.FailedToLoadUnitAtlasTexture, "LID.Errors.ContentError");
        public static readonly ErrorType ReversedServerTime = new ErrorType(Statistics.ClientErrorType.ReversedServerTime, "LID.Errors.DefaultDescription");
        public static readonly ErrorType GoToPveError = new ErrorType(Statistics.ClientErrorType.GoToPveError, "LID.Errors.DefaultDescription");
        public static readonly ErrorType GoToPvpError = new ErrorType(Statistics.ClientErrorType.GoToPvpError, "LID.Errors.DefaultDescription");
        public static readonly ErrorType FinishBattleError = new ErrorType(Statistics.ClientErrorType.FinishBattleError, "LID.Errors.DefaultDescription");
        /// <summary>
        /// Clan kinds use a clan-specific LID string instead of the general error ones.
        /// </summary>
        public static readonly ErrorType ClanResponseError = new ErrorType(Statistics.ClientErrorType.ClanResponseError, "LID.Clans.Error.DefaultDescription");
        public static readonly ErrorType CheckClientVersionError = new ErrorType(Statistics.ClientErrorType.CheckClientVersionError, "LID.Errors.ConnectionError", Option.SelectServer);
        public static readonly ErrorType FileSystemError = new ErrorType(Statistics.ClientErrorType.FileSystemError, "LID.Errors.FileSystemError");
        public static readonly ErrorType TourneyBattleError = new ErrorType(Statistics.ClientErrorType.TourneyBattleError, "LID.Errors.TourneyBattleError");
        public static readonly ErrorType ClanWarsResponseError = new ErrorType(Statistics.ClientErrorType.ClanWarsResponseError, "LID.Clans.Error.DefaultDescription");
        public static readonly ErrorType CustomizationLoadingFailed = new ErrorType(Statistics.ClientErrorType.CustomizationLoadingFailed, "LID.Errors.DefaultDescription", Option.AllowDebugContinueButton);
        public static readonly ErrorType MerchantPurchaseError = new ErrorType(Statistics.ClientErrorType.MerchantPurchaseFailed, "LID.Errors.DefaultDescription");
        public static readonly ErrorType FestivalShopPurchaseError =
            new ErrorType(Statistics.ClientErrorType.FestivalShopPurchaseFailed, "LID.Errors.DefaultDescription");
        public static readonly ErrorType FestivalTravelZoneRefreshError =
            new ErrorType(Statistics.ClientErrorType.FestivalTravelZoneRefreshFailed, "LID.Errors.DefaultDescription");

        private readonly string _descriptionForUserLID;
        private readonly Statistics.ClientErrorType _uniqueId;
        /// <summary>
        /// Kinds created without options store 0, so GetOption returns false for every flag on
        /// them.
        /// </summary>
        private readonly int _options;

        private ErrorType(Statistics.ClientErrorType uniqueId, string descriptionForUserLID, int options = 0)
        {
            _uniqueId = uniqueId;
            _descriptionForUserLID = descriptionForUserLID;
            _options = options;
        }

        public string GetDescriptionForUserLID()
        {
            return _descriptionForUserLID;
        }

        public Statistics.ClientErrorType GetUniqueId()
        {
            return _uniqueId;
        }

        /// <summary>
        /// Example: ServerError stores 4, so GetOption(ShowServerTicket) computes 4 &amp; 4 = 4 and
        /// returns true, and GetOption(SelectServer) computes 4 &amp; 2 = 0 and returns false. A
        /// combined mask returns true if any of its bits is set.
        /// </summary>
        public bool GetOption(int option)
        {
            return (_options & option) != 0;
        }
    }
}
