// The game server stand-in: HTTP on 127.0.0.1 that reads the client's BaseRequest and answers a BaseResponse.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Google.ProtocolBuffers;
using Sh;
using Sh.ServerInteraction;

namespace ServerStandIn
{
    /// <summary>
    /// POST / carries a serialized BaseRequest (gzipped when sent with Content-Encoding: gzip) and is
    /// answered with a BaseResponse, gzipped when the client accepts gzip. GET /static/&lt;type&gt; answers
    /// the client's SimpleGetRequests; POST /client_errors (an error report) is kept and acknowledged empty.
    /// </summary>
    public class GameServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Responder _responder;
        private readonly System.Collections.Generic.List<Post> _posts = new System.Collections.Generic.List<Post>();
        private Task _loop;

        public GameServer() : this(new PlayerState())
        {
        }

        public GameServer(PlayerState state)
        {
            State = state;
            _responder = new Responder(state);
        }

        public PlayerState State { get; private set; }

        public int Port { get; private set; }

        /// <summary>Every POST received so far, oldest first.</summary>
        public Post[] Posts
        {
            get { lock (_posts) { return _posts.ToArray(); } }
        }

        /// <summary>http://127.0.0.1:&lt;port&gt;/</summary>
        public string Url
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        /// <summary>Starts listening on 127.0.0.1 at port, or at a free port when port is 0.</summary>
        public static GameServer Start(int port)
        {
            GameServer server = new GameServer();
            server.Listen(port);
            return server;
        }

        public void Listen(int port)
        {
            Port = port != 0 ? port : FreeLoopbackPort();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _loop = Task.Run(AcceptLoop);
        }

        public void Dispose()
        {
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
            _listener.Close();
            if (_loop != null)
            {
                _loop.Wait(TimeSpan.FromSeconds(5));
            }
        }

        private static int FreeLoopbackPort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task AcceptLoop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                // Each answer closes its connection: a kept-alive one would be dropped by the listener while the client
                // still pools it.
                context.Response.KeepAlive = false;
                BaseResponse response = Answer(context.Request);
                byte[] body = response == null ? new byte[0] : response.ToByteArray();
                if (response == null && context.Request.Url.AbsolutePath.Trim('/') != "client_errors")
                {
                    context.Response.StatusCode = 404;
                }
                string accept = context.Request.Headers["Accept-Encoding"];
                if (body.Length > 0 && accept != null && accept.IndexOf("gzip", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    body = Ionic.Zlib.GZipStream.CompressBuffer(body);
                    context.Response.AddHeader("Content-Encoding", "gzip");
                }
                context.Response.ContentType = "application/octet-stream";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine("GameServer stand-in: " + exception.Message);
                try
                {
                    context.Response.StatusCode = 400;
                }
                catch (InvalidOperationException)
                {
                }
            }
            finally
            {
                context.Response.Close();
            }
        }

        private BaseResponse Answer(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath;
            if (request.HttpMethod == "GET")
            {
                int season;
                int.TryParse(request.QueryString["season"], out season);
                return _responder.AnswerGet(path, season);
            }
            Post post = new Post { Path = path };
            if (path.Trim('/') == "client_errors")
            {
                using (MemoryStream buffer = new MemoryStream())
                {
                    request.InputStream.CopyTo(buffer);
                    post.ErrorReport = System.Text.Encoding.UTF8.GetString(Ionic.Zlib.DeflateStream.UncompressBuffer(buffer.ToArray()));
                }
            }
            lock (_posts)
            {
                _posts.Add(post);
            }
            if (path.Trim('/').Length != 0)
            {
                return null;
            }
            byte[] bytes;
            using (MemoryStream buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                bytes = buffer.ToArray();
            }
            string encoding = request.Headers["Content-Encoding"];
            if (encoding != null && encoding.IndexOf("gzip", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                bytes = Ionic.Zlib.GZipStream.UncompressBuffer(bytes);
                post.Gzipped = true;
            }
            BaseRequest baseRequest = new BaseRequest(CodedInputStream.CreateInstance(bytes), SharedProtoRegistry.instance);
            post.Request = baseRequest;
            return _responder.Answer(baseRequest);
        }
    }

    /// <summary>One POST the stand-in received: its path, whether its body came gzipped, and its BaseRequest (null on a path other than /).</summary>
    public class Post
    {
        public string Path;
        public bool Gzipped;
        public BaseRequest Request;
        /// <summary>The JSON of an error report POSTed to /client_errors (sent deflated), else null.</summary>
        public string ErrorReport;
    }
}
