using System;
using System.Collections.Generic;

namespace Sh
{
	/// <summary>
	/// The game server's URLs, from the environment variable GAME_SERVER_URL (several may be given,
	/// separated by ',' or ';'; default http://127.0.0.1:8080/). The first is used until a connection
	/// to it fails; then the next ones are tried in turn.
	/// </summary>
	public class GameUrls
	{
		public const string ServerUrlVariable = "GAME_SERVER_URL";

		public const string DefaultServerUrl = "http://127.0.0.1:8080/";

		private readonly List<string> _serverUrls = new List<string>();

		private int _serverUrlIndex;

		public GameUrls() : this(Environment.GetEnvironmentVariable(ServerUrlVariable))
		{
		}

		public GameUrls(string serverUrls)
		{
			if (!string.IsNullOrEmpty(serverUrls))
			{
				foreach (string url in serverUrls.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					if (url.Trim().Length > 0)
					{
						this._serverUrls.Add(GameUrls.Normalize(url.Trim()));
					}
				}
			}
			if (this._serverUrls.Count == 0)
			{
				this._serverUrls.Add(GameUrls.Normalize(DefaultServerUrl));
			}
		}

		/// <summary>
		/// Without the closing '/', since GET paths are appended starting with one.
		/// </summary>
		public string ServerUrl
		{
			get
			{
				return this._serverUrls[this._serverUrlIndex];
			}
		}

		/// <summary>
		/// Where the resource files are downloaded from, on the current server.
		/// </summary>
		public string ResourcesUrl
		{
			get
			{
				return this.ServerUrl + "/resources";
			}
		}

		public bool CanSelectNextServerUrl()
		{
			return this._serverUrlIndex + 1 < this._serverUrls.Count;
		}

		public void SelectNextServerUrl()
		{
			if (this.CanSelectNextServerUrl())
			{
				this._serverUrlIndex++;
			}
		}

		/// <summary>
		/// After an unrecoverable error the next connection starts again from the first URL.
		/// </summary>
		public void ResetServerUrlOnError()
		{
			this._serverUrlIndex = 0;
		}

		private static string Normalize(string url)
		{
			return url.TrimEnd('/');
		}
	}
}
