/*
 * Builds a GET request for ServerConnector.SendGet from a slash-joined path and a query
 * dictionary, with optional callbacks for a response or an error. The setters return the instance
 * so calls can be chained.
 */
using System;
using System.Collections.Generic;

namespace Sh.ServerInteraction
{
	public class SimpleGetRequest : IGetRequest
	{
		private string _uriPath;

		private readonly Dictionary<string, string> _uriQuery;

		private Action<BaseResponse> _onResponse;

		private Action<string> _onError;

		public SimpleGetRequest()
		{
			this._uriPath = string.Empty;
			this._uriQuery = new Dictionary<string, string>();
		}

		public SimpleGetRequest SetCompleteHandlers(Action<BaseResponse> onResponse, Action<string> onError)
		{
			this._onResponse = onResponse;
			this._onError = onError;
			return this;
		}

		/// <summary>
		/// A slash is added only when the path is empty or does not already end with one: appending
		/// "a" and then "b" gives "/a/b".
		/// </summary>
		public SimpleGetRequest AppendUriPath(string urlPart)
		{
			if (this._uriPath.Length == 0 || this._uriPath[this._uriPath.Length - 1] != '/')
			{
				this._uriPath += '/';
			}
			this._uriPath += urlPart;
			return this;
		}

		/// <summary>
		/// The first value given for a key is kept, and later values for the same key are ignored.
		/// </summary>
		public SimpleGetRequest AppendUriQuery(string key, string value)
		{
			if (!this._uriQuery.ContainsKey(key))
			{
				this._uriQuery[key] = value;
			}
			return this;
		}

		public string GetUriPath()
		{
			return this._uriPath;
		}

		public IDictionary<string, string> GetUriQuery()
		{
			return this._uriQuery;
		}

		/// <summary>
		/// A null handler set through SetCompleteHandlers is skipped without error, and the same
		/// holds for ProcessError.
		/// </summary>
		public void ProcessResponse(BaseResponse response)
		{
			if (this._onResponse != null)
			{
				this._onResponse(response);
			}
		}

		public void ProcessError(string error)
		{
			if (this._onError != null)
			{
				this._onError(error);
			}
		}
	}
}
