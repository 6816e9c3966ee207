/*
 * Requests are configured with headers, query parameters and options, then Start hands the Run
 * coroutine to one hidden runner object that all commands share. Run builds the final URL once and
 * creates a WWW for each attempt. It polls the WWW every frame, reporting progress, and waits
 * GameSettings.HttpReconnectDelay real-time seconds between attempts. Dispose and Run share _www,
 * _coroutine and _disposed, and Run checks _disposed after each yield so a disposed command stops
 * quietly. Query parameters must be added before Start, because the coroutine reads Url as soon as
 * it starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Ionic.Zlib;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// One HTTP request through the engine's WWW: a POST of the given bytes, or a GET when there are
	/// none. It is tried up to attemptsCount times and ends with exactly one call of onComplete (the
	/// response body, un-gzipped when the server gzipped it) or onError, unless it is disposed first.
	/// </summary>
	public class HttpCommand : IDisposable
	{
		public const float LongTimeoutSeconds = 30f;

		private static HttpCommand.Runner _runner;

		private readonly string _url;

		private readonly Action<byte[]> _onComplete;

		private readonly Action<float> _onProgress;

		private readonly Action<string> _onError;

		private readonly int _attemptsCount;

		private readonly byte[] _postData;

		private readonly HttpCommandTimeoutType _timeoutType;

		private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();

		private readonly List<KeyValuePair<string, string>> _parameters = new List<KeyValuePair<string, string>>();

		private bool _silentErrors;

		private bool _acceptGzippedResponses;

		private bool _started;

		private bool _disposed;

		private WWW _www;

		private Coroutine _coroutine;

		public HttpCommand(string url, Action<byte[]> onComplete, Action<float> onProgress, Action<string> onError, int attemptsCount, byte[] postData, HttpCommandTimeoutType timeoutType)
		{
			this._url = url;
			this._onComplete = onComplete;
			this._onProgress = onProgress;
			this._onError = onError;
			// An attemptsCount of 0 or below still makes one attempt.
			this._attemptsCount = Math.Max(1, attemptsCount);
			this._postData = postData;
			this._timeoutType = timeoutType;
		}

		/// <summary>
		/// The URL with the query parameters added so far.
		/// </summary>
		public string Url
		{
			get
			{
				if (this._parameters.Count == 0)
				{
					return this._url;
				}
				StringBuilder builder = new StringBuilder(this._url);
				char separator = this._url.Contains("?") ? '&' : '?';
				foreach (KeyValuePair<string, string> parameter in this._parameters)
				{
					builder.Append(separator).Append(Uri.EscapeDataString(parameter.Key)).Append('=').Append(Uri.EscapeDataString(parameter.Value ?? string.Empty));
					separator = '&';
				}
				return builder.ToString();
			}
		}

		public void AddRequestParameter(string key, string value)
		{
			this._parameters.Add(new KeyValuePair<string, string>(key, value));
		}

		/// <summary>
		/// A random rnd parameter keeps caches between client and server from answering.
		/// </summary>
		public void AddRandomToUrl()
		{
			this.AddRequestParameter("rnd", UnityEngine.Random.Range(0, int.MaxValue).ToString());
		}

		public void SetHeader(string name, string value)
		{
			// Setting the same name again replaces the earlier value.
			this._headers[name] = value;
		}

		/// <summary>
		/// Asks the server for a gzipped body; a body that comes with Content-Encoding: gzip is
		/// uncompressed before onComplete.
		/// </summary>
		public void SetAcceptGzippedResponses(bool accept)
		{
			this._acceptGzippedResponses = accept;
			if (accept)
			{
				this._headers["Accept-Encoding"] = "gzip";
			}
			else
			{
				this._headers.Remove("Accept-Encoding");
			}
		}

		/// <summary>
		/// Failures are then logged as plain messages, not warnings.
		/// </summary>
		public void SetSilentErrors(bool silent)
		{
			this._silentErrors = silent;
		}

		public void Start()
		{
			// A command runs at most once; a second Start only logs an error.
			if (this._started || this._disposed)
			{
				Logger.Error("HttpCommand.Start: already started or disposed " + this._url);
				return;
			}
			this._started = true;
			this._coroutine = HttpCommand.GetRunner().StartCoroutine(this.Run());
		}

		/// <summary>
		/// Cancels the request; neither callback is called afterwards.
		/// </summary>
		public void Dispose()
		{
			if (this._disposed)
			{
				return;
			}
			this._disposed = true;
			if (this._www != null)
			{
				this._www.Dispose();
				this._www = null;
			}
			// _coroutine is cleared once Run has succeeded or failed, so a finished command is not
			// stopped.
			if (this._coroutine != null && HttpCommand._runner != null)
			{
				HttpCommand._runner.StopCoroutine(this._coroutine);
			}
			this._coroutine = null;
		}

		private IEnumerator Run()
		{
			// The URL is computed once, so every retry sends the same parameters, including the
			// same rnd value.
			string url = this.Url;
			string lastError = null;
			for (int attempt = 1; attempt <= this._attemptsCount; attempt++)
			{
				if (attempt > 1)
				{
					// This is a real-time wait, so Time.timeScale does not stretch or pause the
					// delay between attempts.
					yield return new WaitForSecondsRealtime(GameSettings.HttpReconnectDelay);
					if (this._disposed)
					{
						yield break;
					}
				}
				// Each attempt gets a copy of the headers, so a header changed between attempts
				// applies to the next one.
				this._www = new WWW(url, this._postData, new Dictionary<string, string>(this._headers));
				float startTime = Time.realtimeSinceStartup;
				bool timedOut = false;
				while (!this._www.isDone)
				{
					if (this.IsTimedOut(startTime))
					{
						timedOut = true;
						break;
					}
					if (this._onProgress != null)
					{
						this._onProgress(this._www.progress);
					}
					// The command checks progress once per frame and stops right after a yield if
					// it was disposed meanwhile.
					yield return null;
					if (this._disposed)
					{
						yield break;
					}
				}
				WWW www = this._www;
				// _www is cleared before any callback runs, so a Dispose from inside a callback
				// finds no WWW to dispose.
				this._www = null;
				if (timedOut)
				{
					www.Dispose();
					lastError = "timeout: no response in " + LongTimeoutSeconds + " s from " + url;
				}
				else if (www.error != null)
				{
					lastError = www.error;
				}
				else
				{
					byte[] body;
					try
					{
						body = this.ReadBody(www);
					}
					catch (Exception exception)
					{
						// A body that fails to uncompress ends the command at once, without trying
						// again.
						this.Fail("cannot uncompress the response: " + exception.Message);
						yield break;
					}
					// _coroutine is cleared first, so a Dispose called from onComplete does not
					// stop the coroutine that is calling it.
					this._coroutine = null;
					this._onComplete(body);
					yield break;
				}
				this.LogFailure("HttpCommand attempt " + attempt + "/" + this._attemptsCount + " failed: " + lastError + " (" + url + ")");
			}
			// This line is reached only when every attempt has failed; lastError holds the last
			// attempt's reason.
			this.Fail(lastError);
		}

		private bool IsTimedOut(float startTime)
		{
			// The clock restarts with each attempt: an attempt begun at 10.0 s real time times out
			// after 40.0 s.
			return this._timeoutType == HttpCommandTimeoutType.NotCompletedInLongTime && Time.realtimeSinceStartup - startTime > LongTimeoutSeconds;
		}

		private byte[] ReadBody(WWW www)
		{
			byte[] body = www.bytes;
			string encoding;
			// The header is read only when gzip was asked for; any value containing "gzip", in any
			// case, counts.
			if (this._acceptGzippedResponses && www.responseHeaders.TryGetValue("Content-Encoding", out encoding) && encoding.IndexOf("gzip", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				body = GZipStream.UncompressBuffer(body);
			}
			return body;
		}

		private void Fail(string error)
		{
			this._coroutine = null;
			this.LogFailure("HttpCommand failed: " + error);
			// onError may be null, and in that case the failure is only logged.
			if (this._onError != null)
			{
				this._onError(error);
			}
		}

		private void LogFailure(string message)
		{
			if (this._silentErrors)
			{
				Logger.Log(message);
			}
			else
			{
				Logger.Warning(message);
			}
		}

		private static HttpCommand.Runner GetRunner()
		{
			if (HttpCommand._runner == null)
			{
				GameObject gameObject = new GameObject("HttpCommands");
				// The runner survives scene loads, so requests in flight continue across a scene
				// change.
				UnityEngine.Object.DontDestroyOnLoad(gameObject);
				HttpCommand._runner = gameObject.AddComponent<HttpCommand.Runner>();
			}
			return HttpCommand._runner;
		}

		/// <summary>
		/// Runs the commands' coroutines.
		/// </summary>
		private class Runner : MonoBehaviour
		{
		}
	}
}
