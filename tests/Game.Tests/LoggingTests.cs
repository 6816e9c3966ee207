/*
 * Checks where the game's log ends up: files under persistentDataPath/Logs that roll over to a
 * numbered next file, JSON error reports posted to the server, the DebugLogUI overlay, and the
 * filter that decides which messages are reported. The constructor runs one frame so that the log
 * handlers are in place before any test logs. Reports polls the server's posts for a marker and
 * then waits one more second, so the number of reports it returns is final rather than the first
 * batch.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using Sh;
using Sh.ErrorHandling;
using Sh.UI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Logger = Sh.Utils.Log.Logger;

namespace Game.Tests
{
    /// <summary>The game's log as Main joins it: the log file, the error reports to the stand-in and the log overlay.</summary>
    [Collection("Engine")]
    public class LoggingTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public LoggingTests(RunningGame game)
        {
            _game = game;
            // The engine hands logs to its handlers on the thread that runs its frames.
            EngineLoop.RunFrame(0.1f);
        }

        [Fact]
        public void LogIsWrittenToAFileUnderThePersistentDataPathAndGoesOnInTheNextFilePastItsSize()
        {
            // One second is taken off so that the file written just below is not missed because of
            // coarse file-time resolution.
            DateTime start = DateTime.Now.AddSeconds(-1);
            string marker = "file " + Guid.NewGuid();
            Logger.Warning(marker);
            // Exactly one recently written log file must contain the marker.
            string file = Directory.GetFiles(Path.Combine(Application.persistentDataPath, "Logs"))
                .Where(path => File.GetLastWriteTime(path) >= start).Single(path => Read(path).Contains(marker));

            // A limit of 1 forces the next message past the limit, so the 600 'w' characters go to
            // the next file; the limit is then set back to 256.
            ErrorHandler.Instance.LogFile.MaxLogFileSize = 1;
            Logger.Warning(new string('w', 600));
            ErrorHandler.Instance.LogFile.MaxLogFileSize = 256;

            // Files end in "#N", and the next one has the same prefix with N+1; e.g. "...#3"
            // continues in "...#4".
            int index = file.LastIndexOf('#');
            Assert.EndsWith("-------------   to be continued   --------------->" + Environment.NewLine, Read(file));
            Assert.Contains(new string('w', 600), Read(file.Substring(0, index + 1) + (int.Parse(file.Substring(index + 1)) + 1)));
        }

        [Fact]
        public void ErrorIsReportedToTheServerFilledFromTheRunningGame()
        {
            string marker = "report " + Guid.NewGuid().ToString("N");
            // The reported message is expected to be marker + " ", without the " rnd=12" part:
            // "report abc rnd=12" becomes "report abc ".
            Logger.Error(marker + " rnd=12");
            JsonElement report = Reports(marker, 1).Single();

            Assert.Equal((int)ErrorLogSender.Tag.ErrorFromLog, report.GetProperty("tag").GetInt32());
            Assert.Equal(marker + " ", report.GetProperty("message").GetString());
            // The stack trace is the logging call's, so it contains this test's method name.
            Assert.Contains(nameof(ErrorIsReportedToTheServerFilledFromTheRunningGame), report.GetProperty("stacktrace").GetString());
            Assert.Contains(marker, report.GetProperty("fullLog").GetString());
            Assert.Equal(MRGSWrapper.GetDeviceId(), report.GetProperty("deviceId").GetString());
            Assert.Equal(AccountsManager.Instance.CurrentAccount.Identifier, report.GetProperty("currentAccountId").GetString());
        }

        /// <summary>The first report goes at once; the queue keeps the newest five of the twenty allowed.</summary>
        [Fact]
        public void BurstOfReportsStopsAtTwentyAndItsQueueKeepsTheNewestFive()
        {
            // A new sender, not the game's own, so the limits of its burst start from zero.
            ErrorLogSender sender = new ErrorLogSender();
            for (int i = 0; i < 25; i++)
            {
                // Letters 'a' to 'y' are sent; the reported messages read "code XXX" instead of
                // "code 503", so the digits are masked.
                sender.Send(ErrorLogSender.Tag.ManualLog, Statistics.ClientErrorType.ServerError, "burst " + (char)('a' + i) + " code 503", "", "", "");
            }
            JsonElement[] reports = Reports("burst", 6);

            // Of 25 sends, only a to t fit the limit of twenty; a goes at once, and of b to t
            // waiting in the queue only the newest five, p to t, are kept. The messages are
            // sorted, so their arrival order does not matter.
            Assert.Equal(new[] { "a", "p", "q", "r", "s", "t" }.Select(letter => "burst " + letter + " code XXX"),
                reports.Select(report => report.GetProperty("message").GetString()).OrderBy(message => message));
        }

        [Fact]
        public void OverlayShowsTheLogAndFlashesItsToggleForTenSecondsAfterAnError()
        {
            Logger.Log("overlay info");
            Logger.Warning("overlay warning");
            DebugLogUI overlay = UIUtils.GuiHolder.GetComponentInChildren<DebugLogUI>();
            Text log = overlay.GetComponentsInChildren<Text>().Single(text => text.text.Contains("overlay info"));
            // Info lines are plain, while a warning is framed by WARNING and dashed lines.
            Assert.EndsWith("overlay info\n+------WARNING------+\noverlay warning\n+-------------------+\n", log.text);

            Logger.Error("overlay error");
            float errorTime = Time.time;
            _game.RunUntil(() => Time.time > errorTime + 1f, "a second");
            // One second after the error, exactly one part of the overlay, the flashing toggle, is
            // scaled away from one.
            Assert.Single(overlay.GetComponentsInChildren<Transform>(), part => part.localScale != Vector3.one);
            _game.RunUntil(() => Time.time > errorTime + 10.5f, "ten seconds");
            // After ten and a half seconds, every part is back to unit scale.
            Assert.All(overlay.GetComponentsInChildren<Transform>(), part => Assert.Equal(Vector3.one, part.localScale));
        }

        [Fact]
        public void LoggedExceptionReachesTheOverlayWithItsTypeTextAndStack()
        {
            try
            {
                throw new InvalidOperationException("thrown");
            }
            catch (InvalidOperationException exception)
            {
                // Debug.LogException passes through the engine's log, so the overlay shows it
                // under an ERROR frame with the type, the text and the stack.
                Debug.LogException(exception);
            }
            string log = UIUtils.GuiHolder.GetComponentInChildren<DebugLogUI>().GetComponentsInChildren<Text>().Single(text => text.text.Contains("thrown")).text;

            Assert.Contains("+-------ERROR-------+\nSystem.InvalidOperationException: thrown\nStack: System.InvalidOperationException: thrown", log);
            Assert.Contains(nameof(LoggedExceptionReachesTheOverlayWithItsTypeTextAndStack), log);
        }

        /// <summary>Only errors not filtered out are reported; an error of the log is tagged apart from a critical one.</summary>
        [Theory]
        [InlineData(LogType.Error, "Unhandled", "", true, ErrorLogSender.Tag.ErrorFromLog)]
        [InlineData(LogType.Assert, "ServerError", "", true, ErrorLogSender.Tag.CriticalError)]
        [InlineData(LogType.Exception, "Unhandled", "here", false, ErrorLogSender.Tag.ErrorFromLog)]
        [InlineData(LogType.Warning, "Unhandled", "", false, ErrorLogSender.Tag.ErrorFromLog)]
        public void OnlyUnfilteredErrorsAreReported(LogType type, string errorType, string filter, bool reported, ErrorLogSender.Tag tag)
        {
            // An empty filter means no filters; the setting is reset right after the check, before
            // any assert can fail.
            GameSettings.ReportClientErrorFilters = filter.Length == 0 ? new string[0] : new[] { filter };
            // errorType names a static field of ErrorType, read by reflection; the stack "at here"
            // is what the "here" filter matches.
            LogMessage message = LogMessage.Create("failed", "at here", (ErrorType)typeof(ErrorType).GetField(errorType).GetValue(null), type);
            bool sends = message.ShouldSendReportToServer();
            GameSettings.ReportClientErrorFilters = new string[0];

            Assert.Equal(reported, sends);
            Assert.Equal(tag, message.GetTagForStatistics());
        }

        private JsonElement[] Reports(string marker, int count)
        {
            // Each post's ErrorReport holding the marker is parsed as one JSON report.
            Func<JsonElement[]> reports = () => _game.Server.Posts.Where(post => post.ErrorReport != null && post.ErrorReport.Contains(marker))
                .Select(post => JsonDocument.Parse(post.ErrorReport).RootElement).ToArray();
            _game.RunUntil(() => reports().Length >= count, count + " reports");
            float time = Time.time;
            // The extra second lets any surplus reports arrive, so that a test sees too many
            // rather than just enough.
            _game.RunUntil(() => Time.time > time + 1f, "more reports, if any");
            return reports();
        }

        private static string Read(string path)
        {
            // ReadWrite and Delete sharing let the file be read while the logger still holds it
            // open.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                return new StreamReader(stream).ReadToEnd();
            }
        }
    }
}
