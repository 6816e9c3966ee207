// Part of the engine stand-in: Unity's WWW on HttpClient; the request runs in the background and completes on the main thread through the frame loop.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// Builds the request in the constructor, sends it on a thread-pool task through one shared
    /// client, and posts the result back so that Finish sets body, headers, error and isDone
    /// together; a request that cannot be built finishes at once with the exception's message.
    /// </summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler
        {
            AutomaticDecompression = DecompressionMethods.None,
            UseProxy = false
        })
        {
            Timeout = System.Threading.Timeout.InfiniteTimeSpan
        };

        private readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        private byte[] m_Bytes = new byte[0];
        private bool m_Disposed;

        /// <summary>A GET of url.</summary>
        public WWW(string url) : this(url, null, null)
        {
        }

        /// <summary>A POST of postData to url.</summary>
        public WWW(string url, byte[] postData) : this(url, postData, null)
        {
        }

        /// <summary>A POST of postData to url with the given headers; a null postData makes it a GET.</summary>
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            responseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            HttpRequestMessage request;
            try
            {
                request = CreateRequest(url, postData, headers);
            }
            catch (Exception e)
            {
                Finish(null, null, e.Message);
                return;
            }
            Task.Run(() => SendAsync(request));
        }

        public string url { get; private set; }

        public bool isDone { get; private set; }

        /// <summary>Null on success; the status line ("404 Not Found") for an HTTP error, or the failure's message.</summary>
        public string error { get; private set; }

        /// <summary>The response body; empty until done.</summary>
        public byte[] bytes
        {
            get { return m_Bytes; }
        }

        public string text
        {
            // Always decodes as UTF-8, whereas Unity's WWW picks the encoding from the charset in
            // the Content-Type header.
            get { return Encoding.UTF8.GetString(m_Bytes); }
        }

        /// <summary>The response's headers (names in any case), with STATUS holding the status line.</summary>
        public Dictionary<string, string> responseHeaders { get; private set; }

        public float progress
        {
            // Jumps from 0 to 1 on completion, unlike Unity, where progress and uploadProgress
            // rise as data moves.
            get { return isDone ? 1f : 0f; }
        }

        public float uploadProgress
        {
            get { return isDone ? 1f : 0f; }
        }

        public override bool keepWaiting
        {
            get { return !isDone; }
        }

        /// <summary>Cancels a request still running; it then never completes.</summary>
        public void Dispose()
        {
            if (m_Disposed)
            {
                return;
            }
            m_Disposed = true;
            m_Cancel.Cancel();
        }

        private static HttpRequestMessage CreateRequest(string url, byte[] postData, Dictionary<string, string> headers)
        {
            HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
            if (postData != null)
            {
                request.Content = new ByteArrayContent(postData);
                request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
            }
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                {
                    if (header.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
                    {
                        if (request.Content != null)
                        {
                            request.Content.Headers.Remove(header.Key);
                            request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                        }
                    }
                    else
                    {
                        request.Headers.Remove(header.Key);
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
            }
            return request;
        }

        private async Task SendAsync(HttpRequestMessage request)
        {
            try
            {
                using (request)
                using (HttpResponseMessage response = await s_Client.SendAsync(request, m_Cancel.Token).ConfigureAwait(false))
                {
                    byte[] body = await response.Content.ReadAsByteArrayAsync(m_Cancel.Token).ConfigureAwait(false);
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (KeyValuePair<string, IEnumerable<string>> header in response.Headers)
                    {
                        headers[header.Key] = string.Join(", ", header.Value);
                    }
                    foreach (KeyValuePair<string, IEnumerable<string>> header in response.Content.Headers)
                    {
                        headers[header.Key] = string.Join(", ", header.Value);
                    }
                    string statusLine = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    headers["STATUS"] = statusLine;
                    string failure = response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase;
                    Engine.Post(() => Finish(body, headers, failure));
                }
            }
            catch (OperationCanceledException) when (m_Cancel.IsCancellationRequested)
            {
            }
            catch (Exception e)
            {
                string failure = e.InnerException != null ? e.Message + " (" + e.InnerException.Message + ")" : e.Message;
                Engine.Post(() => Finish(null, null, failure));
            }
        }

        private void Finish(byte[] body, Dictionary<string, string> headers, string failure)
        {
            if (m_Disposed)
            {
                return;
            }
            m_Bytes = body ?? new byte[0];
            if (headers != null)
            {
                responseHeaders = headers;
            }
            error = failure;
            isDone = true;
        }
    }
}
