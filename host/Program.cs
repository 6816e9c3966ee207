// The example that does Unity's part: it builds the root objects of the Location scene in code
// and runs the engine stand-in's frame loop until the process is stopped.
using System;
using ServerStandIn;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Host
{
    public static class Program
    {
        public static void Main()
        {
            using (GameServer server = StartServerStandIn())
            {
                SceneManager.LoadScene(Sh.SceneController.LocationSceneName);
                new GameObject("Main", typeof(Sh.Main));
                EngineLoop.Run(() => true);
            }
        }

        /// <summary>
        /// Unless GAME_SERVER_URL already points the client somewhere, the game server stand-in is
        /// started on 127.0.0.1 at GAME_SERVER_PORT (8080 by default) and the client is pointed at it.
        /// </summary>
        private static GameServer StartServerStandIn()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable(Sh.GameUrls.ServerUrlVariable)))
            {
                return null;
            }
            int port;
            if (!int.TryParse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT"), out port))
            {
                port = 8080;
            }
            GameServer server = GameServer.Start(port);
            Environment.SetEnvironmentVariable(Sh.GameUrls.ServerUrlVariable, server.Url);
            return server;
        }
    }
}
