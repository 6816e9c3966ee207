using System;
using Sh.Battle.LoadingTasks;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.ServerInteraction
{
    /// <summary>
    /// Opens the server session for the current account: sends AUTHORIZE, keeps the session id the
    /// answer carries and the answer itself for the rest of the reload. While the session is still
    /// online the last answer is reused, unless a forced authorization was asked for.
    /// </summary>
    public class AuthorizeTask : LoadingBaseTask
    {
        /// <summary>
        /// The device account's identifier is made once and kept under this key.
        /// </summary>
        private const string DeviceAccountKey = "DeviceAccountId";

        private static bool _forcedAuthorization;
        private static AuthorizationResponse _lastResponse;
        private static BaseResponse _lastFullResponse;

        public AuthorizationResponse Response { get; private set; }

        /// <summary>
        /// The whole answer that carried Response, which the location is built from.
        /// </summary>
        public BaseResponse FullResponse { get; private set; }

        public static void SetForcedAuthorizationNextTime()
        {
            _forcedAuthorization = true;
        }

        protected override void OnStart()
        {
            ServerConnector connector = ServerConnector.Instance;
            if (!_forcedAuthorization && _lastResponse != null && connector.IsOnline())
            {
                Logger.Log("AuthorizeTask: the session is online, authorization is skipped");
                Response = _lastResponse;
                FullResponse = _lastFullResponse;
                Complete();
                return;
            }
            _forcedAuthorization = false;
            if (connector.IsOnline())
            {
                // A new AUTHORIZE replaces the session, so nothing queued for the old one is sent.
                connector.Reset();
            }
            Account account = GetAccount();
            var request = new ExtendedGameRequest<AuthorizationRequest>(BaseRequest.Types.Type.AUTHORIZE, AuthorizationRequest.Cmd,
                new AuthorizationRequest(account.Identifier, account.Type, PlatformType.WINDOWS_PLATFORM, GetClientVersion(),
                    (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes, Application.systemLanguage.ToString(), null));
            request.SetAnyResponseCompleteDelegate(OnResponse, OnError);
            // The client's version is checked first and alone (failing, it moves on to the next
            // server's address, as the authorization does); the authorization follows its answer.
            Commands.ClientVersionCommand.SendGetClientVersionInfo(GetClientVersion(), () => connector.Send(request),
                error => Fail(ErrorType.CheckClientVersionError, error));
            SetProgress(0.5f);
        }

        private void OnResponse(BaseResponse response)
        {
            if (!IsRunning)
            {
                return;
            }
            AuthorizationResponse authorization = response.GetExtension(AuthorizationResponse.Cmd);
            if (response.Type == BaseResponse.Types.Type.ERROR || authorization == null || string.IsNullOrEmpty(authorization.SessionId))
            {
                Fail(ErrorType.AuthorizationFailedOnServer, "no authorization in the answer of type " + response.Type);
                return;
            }
            ServerConnector.Instance.SetSessionId(authorization.SessionId);
            _lastResponse = authorization;
            _lastFullResponse = response;
            Response = authorization;
            FullResponse = response;
            Logger.LogFormat("AuthorizeTask: authorized character {0}", authorization.CharacterId);
            Complete();
        }

        private void OnError(string error)
        {
            Fail(ErrorType.AuthorizationFailedOnClient, error);
        }

        /// <summary>
        /// With a user signed in to Facebook the game plays with that account; without a signed-in account, with the
        /// device's own account.
        /// </summary>
        private static Account GetAccount()
        {
            Account account = AccountsManager.Instance.CurrentAccount;
            if (FacebookManager.IsLoggedIn() && !AccountsManager.Instance.IsLinkedAccount(AccountType.FACEBOOK, FacebookManager.CurrentFacebookAccountId))
            {
                account = AccountsManager.Instance.CurrentAccount = new Account(AccountType.FACEBOOK, FacebookManager.CurrentFacebookAccountId, null);
            }
            if (account != null)
            {
                return account;
            }
            string identifier = PlayerPrefs.GetString(DeviceAccountKey, null);
            if (string.IsNullOrEmpty(identifier))
            {
                identifier = Guid.NewGuid().ToString("N");
                PlayerPrefs.SetString(DeviceAccountKey, identifier);
                PlayerPrefs.Save();
            }
            account = new Account(AccountType.WINDOWS, identifier, null);
            AccountsManager.Instance.CurrentAccount = account;
            return account;
        }

        private static string GetClientVersion()
        {
            Version version = typeof(AuthorizeTask).Assembly.GetName().Version;
            return version != null ? version.ToString() : string.Empty;
        }
    }
}
