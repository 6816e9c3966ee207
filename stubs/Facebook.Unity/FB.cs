// Part of the social sign-in SDK stand-in: the SDK's entry point. Nobody is signed in and the
// graph knows no friends unless the settings sign a user in at start or a test calls LogInForTest;
// answers come back at once.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;

namespace Facebook.Unity
{
    public static class FB
    {
        private static readonly List<KeyValuePair<string, bool>> _friends = new List<KeyValuePair<string, bool>>();
        private static bool _confirmAppRequests;

        /// <summary>
        /// The settings' sign-in, read at start: FACEBOOK_USER_ID signs that user in, with the friends of FACEBOOK_FRIENDS (ids
        /// separated by ',', an id ending in ":0" for a friend without the game) and app request dialogs sent when
        /// FACEBOOK_APP_REQUESTS_SENT is 1. Without FACEBOOK_USER_ID nobody is signed in.
        /// </summary>
        static FB()
        {
            string userId = Environment.GetEnvironmentVariable("FACEBOOK_USER_ID");
            if (!string.IsNullOrEmpty(userId))
            {
                LogInForTest(userId, (Environment.GetEnvironmentVariable("FACEBOOK_FRIENDS") ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(friend => friend.Trim().Split(':')).Select(parts => new KeyValuePair<string, bool>(parts[0], parts.Length < 2 || parts[1] != "0")),
                    Environment.GetEnvironmentVariable("FACEBOOK_APP_REQUESTS_SENT") == "1");
            }
        }

        private static readonly List<KeyValuePair<float, Dictionary<string, object>>> _loggedPurchases = new List<KeyValuePair<float, Dictionary<string, object>>>();

        /// <summary>The purchases the game reported to the SDK's analytics: amount and parameters (currency included).</summary>
        public static IList<KeyValuePair<float, Dictionary<string, object>>> LoggedPurchases
        {
            get { return _loggedPurchases; }
        }

        /// <summary>Reports a purchase of the given amount to the SDK's analytics; the stand-in keeps it in LoggedPurchases.</summary>
        public static void LogPurchase(float logPurchase, string currency = null, Dictionary<string, object> parameters = null)
        {
            Dictionary<string, object> logged = parameters != null ? new Dictionary<string, object>(parameters) : new Dictionary<string, object>();
            logged["currency"] = currency ?? "USD";
            _loggedPurchases.Add(new KeyValuePair<float, Dictionary<string, object>>(logPurchase, logged));
        }

        public static bool IsLoggedIn
        {
            get { return AccessToken.CurrentAccessToken != null; }
        }

        /// <summary>A test's sign-in: the user, their friends (id, whether the game is installed), and whether app request dialogs are confirmed.</summary>
        public static void LogInForTest(string userId, IEnumerable<KeyValuePair<string, bool>> friends, bool confirmAppRequests)
        {
            AccessToken.CurrentAccessToken = new AccessToken(userId);
            _friends.Clear();
            _friends.AddRange(friends);
            _confirmAppRequests = confirmAppRequests;
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
            _friends.Clear();
            _confirmAppRequests = false;
        }

        /// <summary>
        /// A Graph API call. Only "me/friends" (with limit and offset parameters) is known: it answers a page
        /// of {"id","installed"} objects under "data", and "paging" with "next" while more friends follow.
        /// </summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback)
        {
            GraphResult result;
            string path = query.Split('?')[0].Trim('/');
            if (!IsLoggedIn)
            {
                result = GraphResult.Failed("not logged in");
            }
            else if (method != HttpMethod.GET || path != "me/friends")
            {
                result = GraphResult.Failed("unsupported request " + method + " " + path);
            }
            else
            {
                Dictionary<string, string> parameters = Parameters(query);
                int limit = IntParameter(parameters, "limit", 25);
                int offset = IntParameter(parameters, "offset", 0);
                List<object> data = _friends.Skip(offset).Take(limit)
                    .Select(friend => (object)new Dictionary<string, object> { { "id", friend.Key }, { "installed", friend.Value } })
                    .ToList();
                Dictionary<string, object> answer = new Dictionary<string, object> { { "data", data } };
                if (offset + limit < _friends.Count)
                {
                    string next = string.Format(CultureInfo.InvariantCulture, "me/friends?limit={0}&offset={1}", limit, offset + limit);
                    answer["paging"] = new Dictionary<string, object> { { "next", next } };
                }
                result = new GraphResult(JsonSerializer.Serialize(answer), null, answer);
            }
            if (callback != null)
            {
                callback(result);
            }
        }

        /// <summary>
        /// Sends an app request to the given ids; the stand-in's dialog is cancelled unless the sign-in (the settings'
        /// or a test's) confirms app requests.
        /// </summary>
        public static void AppRequest(string message, IEnumerable<string> to, string data, string title, FacebookDelegate<IAppRequestResult> callback)
        {
            AppRequestResult result;
            if (!IsLoggedIn)
            {
                result = new AppRequestResult(false, "not logged in", new string[0]);
            }
            else if (!_confirmAppRequests)
            {
                result = new AppRequestResult(true, null, new string[0]);
            }
            else
            {
                result = new AppRequestResult(false, null, to == null ? new string[0] : to.ToArray());
            }
            if (callback != null)
            {
                callback(result);
            }
        }

        private static Dictionary<string, string> Parameters(string query)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            int start = query.IndexOf('?');
            if (start < 0)
            {
                return parameters;
            }
            foreach (string pair in query.Substring(start + 1).Split('&'))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                parameters[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : string.Empty;
            }
            return parameters;
        }

        private static int IntParameter(Dictionary<string, string> parameters, string name, int fallback)
        {
            string text;
            int value;
            if (parameters.TryGetValue(name, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) && value >= 0)
            {
                return value;
            }
            return fallback;
        }

        private class GraphResult : IGraphResult
        {
            public GraphResult(string rawResult, string error, IDictionary<string, object> resultDictionary)
            {
                RawResult = rawResult;
                Error = error;
                ResultDictionary = resultDictionary;
            }

            public static GraphResult Failed(string error)
            {
                return new GraphResult(string.Empty, error, null);
            }

            public string RawResult { get; private set; }

            public string Error { get; private set; }

            public IDictionary<string, object> ResultDictionary { get; private set; }
        }

        private class AppRequestResult : IAppRequestResult
        {
            public AppRequestResult(bool cancelled, string error, IEnumerable<string> to)
            {
                Cancelled = cancelled;
                Error = error;
                To = to;
            }

            public bool Cancelled { get; private set; }

            public string Error { get; private set; }

            public IEnumerable<string> To { get; private set; }
        }
    }
}
