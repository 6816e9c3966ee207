/*
 * Sends a serialized ping to a freshly started GameServer through the game's HttpCommand and
 * checks the parsed reply. Send turns the callback-driven command into a blocking call by running
 * engine frames until the success or error callback fires.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Google.ProtocolBuffers;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class GameServerTests
    {
        private static readonly TimeSpan Limit = TimeSpan.FromSeconds(20);

        [Fact]
        public void PingIsAnsweredWithStatusOfTheSameNumber()
        {
            EngineLoop.Reset();
            using (GameServer server = GameServer.Start(0))
            {
                var request = new BaseRequest(BaseRequest.Types.Type.PING, 7, "session");

                BaseResponse response = Send(server, request.ToByteArray());

                Assert.Equal(7, response.Number);
                Assert.Equal(BaseResponse.Types.Type.STATUS, response.Type);
            }
        }

        private static BaseResponse Send(GameServer server, byte[] body)
        {
            byte[] answer = null;
            string error = null;
            var command = new HttpCommand(server.Url.TrimEnd('/'), bytes => answer = bytes, null, e => error = e, 1, body, HttpCommandTimeoutType.NotCompletedInLongTime);
            command.SetAcceptGzippedResponses(true);
            command.Start();
            Stopwatch clock = Stopwatch.StartNew();
            // Only the callbacks end this loop. Each pass runs one 0.02 s frame so the command can
            // progress, and Limit turns a server that never answers into a failed assertion rather
            // than a hang.
            while (answer == null && error == null)
            {
                Assert.True(clock.Elapsed < Limit, "no answer from the server stand-in");
                EngineLoop.RunFrame(0.02f);
                Thread.Sleep(5);
            }
            // The command is disposed before the error check, so it is released even when that
            // assertion fails.
            command.Dispose();
            Assert.Null(error);
            return new BaseResponse(CodedInputStream.CreateInstance(answer), SharedProtoRegistry.instance);
        }
    }
}
