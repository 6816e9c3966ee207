/*
 * Packages client errors with player, account, build and device details into JSON and posts them,
 * deflate-compressed, to the server's client_errors endpoint. Send is the throttled path. It stops
 * after 20 reports until ResetSentCount is called, serializes the report at once, and hands the
 * upload to a TimedQueue. The queue runs uploads one by one on a Main.Instance coroutine, with a
 * 0.3 second pause between them. SendImmediatelyAndWithoutChecks builds the same payload but skips
 * the cap, the queue and the metric call. Both paths pass the message through ProcessMessage so
 * that varying numbers do not split otherwise identical reports.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Ionic.Zlib;
using Sh.ServerInteraction;
using Sh.Utils.Log;
using UnityEngine;

namespace Sh.ErrorHandling {
  public class ErrorLogSender {
    public enum Tag {
      Invalid = 1,
      ErrorFromLog = 2,
      CriticalError = 3,
      ManualLog = 4,
      SilentError = 5,
      Questionnaire = 7,
      BattleTest = 8,
      PerformanceSnapshot = 9
    }

    /// <summary>
    /// Report payload serialized by JsonUtility from these public fields by name, so renaming a
    /// field changes the JSON the server receives; tag stays Invalid unless the caller sets it
    /// after AutoFill.
    /// </summary>
    public class SendToServerData {
      public Tag tag = Tag.Invalid;
      public int errorType;
      public string message;
      public string stacktrace;
      public string fullLog;
      public int playerId;
      public string playerName;
      public string deviceId;
      public string currentAccountId;
      public string currentAccountAlias;
      public string currentAccountType;
      public string build;
      public int buildNumber;
      public string buildRevision;
      public string platform;
      public string resourcesVersion;
      public string state;
      public int serverTime;
      public int clientTime;
      public int secondsFromStart;
      public bool isOnline;
      public string internetReachability;
      public string deviceModel;
      public string operatingSystem;

      /// <summary>
      /// Fills every context field except tag, errorType, message, stacktrace, fullLog and state
      /// from global singletons. resourcesVersion and playerName fall back to "NA" when
      /// Main.Instance, its session or the owner's name is missing; AccountsManager and
      /// ServerConnector are used without null checks, so an exception here reaches the caller.
      /// </summary>
      public void AutoFill() {
        this.playerId = Game.Id;
        this.deviceId = MRGSWrapper.GetDeviceId();
        this.currentAccountId = AccountsManager.Instance.CurrentAccount.Identifier;
        this.currentAccountAlias = AccountsManager.Instance.CurrentAccount.Alias;
        this.currentAccountType = AccountsManager.Instance.CurrentAccount.Type.ToString();
        this.build = BuildVersion.Version;
        this.buildNumber = BuildVersion.JenkinsBuildNumber;
        this.buildRevision = BuildVersion.Revision;
        this.platform = DeviceUtils.Platform();
        this.resourcesVersion = Main.Instance != null ? Main.Instance.ResourcesVersions.GetLastVersion() : "NA";
        this.serverTime = GameTime.ServerTime;
        this.clientTime = GameTime.Utc;
        this.secondsFromStart = GameTime.SecondsFromStart;
        this.isOnline = ServerConnector.Instance.IsOnline();
        this.playerName = (Main.Instance != null && Main.Instance.Session != null && !string.IsNullOrEmpty(Main.Instance.Session.Owner.Name)) ? Main.Instance.Session.Owner.Name : "NA";
        this.deviceModel = SystemInfo.deviceModel;
        this.operatingSystem = SystemInfo.operatingSystem;
        this.internetReachability = Application.internetReachability.ToString();
      }
    }

    /// <summary>
    /// Keeps at most MaxQueueLength pending uploads and runs them one per coroutine step, waiting
    /// DelayInSeconds after each.
    /// </summary>
    private class TimedQueue {
      private const int MaxQueueLength = 5;
      private const float DelayInSeconds = 0.3f;

      private bool _started;
      private readonly List<Action> _queue = new List<Action>();

      public void Add(Action onSendAction) {
        this._queue.Add(onSendAction);

        // Overflow drops the oldest pending actions: a sixth Add while five wait removes the
        // first, so the newest reports survive.
        while (this._queue.Count > MaxQueueLength) {
          Sh.Utils.Log.Logger.Log("ErrorLogSender.TimedQueue too long queue");
          this._queue.RemoveAt(0);
        }

        if (!this._started) {
          this._started = true;
          // If StartCoroutine throws, for example because Main.Instance is null, _started is reset
          // so a later Add tries again; the action stays queued.
          try {
            Main.Instance.StartCoroutine(Work());
          } catch {
            this._started = false;
            throw;
          }
        }
      }

      /// <summary>
      /// Runs the head action before removing it, then waits; actions added during the wait are
      /// picked up by the same loop, and once the list is empty the flag clears so the next Add
      /// starts a new coroutine.
      /// </summary>
      private IEnumerator Work() {
        while (this._queue.Count > 0) {
          Sh.Utils.Log.Logger.Log("ErrorLogSender.TimedQueue processing delayed message. left: " + (this._queue.Count - 1));
          this._queue[0]();
          this._queue.RemoveAt(0);
          yield return new WaitForSeconds(ErrorLogSender.TimedQueue.DelayInSeconds);
        }

        this._started = false;
      }
    }

    private int _messagesSentToServer;
    private readonly TimedQueue _timedQueue = new TimedQueue();

    public ErrorLogSender() {}

    private static string GetUrl() {
      return GameSettings.GameUrls.ServerUrl + "/client_errors";
    }

    public void Send(Tag tag, Statistics.ClientErrorType errorType, string message, string stacktrace, string state, string fullLog) {
      // With SendErrorMetricAlways the metric counts every call, even ones the cap rejects;
      // otherwise it is counted only when the queued upload runs, so reports dropped by the cap or
      // by queue overflow are not counted.
      if (GameSettings.SendErrorMetricAlways)
        Statistics.ClientError(errorType);

      if (this._messagesSentToServer >= this.GetMaxSentToServerLogsCount()) {
        Sh.Utils.Log.Logger.Log("ErrorHandler.SendLogToServer already sent too much errors ("
                          + this._messagesSentToServer + ")");
        return;
      }

      // Incremented before the payload is built, so a report that fails below still uses one of
      // the 20 slots.
      ++this._messagesSentToServer;

      try {
        SendToServerData data = new SendToServerData();
        data.AutoFill();
        data.tag = tag;
        data.errorType = (int) errorType;
        data.message = ProcessMessage(message, errorType);
        data.stacktrace = stacktrace;
        data.fullLog = fullLog;
        data.state = state;
        // Serializing now captures the context as it was when the error happened, not when the
        // delayed upload runs.
        string jsonData = JsonUtility.ToJson(data);

        this._timedQueue.Add(() => {
          if (!GameSettings.SendErrorMetricAlways)
            Statistics.ClientError(errorType);

          SendStringToServer(jsonData);
        });
      } catch (Exception exc) {
        Sh.Utils.Log.Logger.Log("Exception in ErrorLogSender.send: " + exc);
      }
    }

    /// <summary>
    /// Unlike Send, exceptions from AutoFill, ProcessMessage or the request reach the caller, and
    /// the 20-report counter is neither checked nor advanced.
    /// </summary>
    public void SendImmediatelyAndWithoutChecks(Tag tag, Statistics.ClientErrorType errorType, string message, string stacktrace,
                                                string state, string fullLog) {
      SendToServerData data = new SendToServerData();
      data.AutoFill();
      data.tag = tag;
      data.errorType = (int) errorType;
      data.message = ProcessMessage(message, errorType);
      data.stacktrace = stacktrace;
      data.fullLog = fullLog;
      data.state = state;
      string jsonData = JsonUtility.ToJson(data);
      SendStringToServer(jsonData);
    }

    /// <summary>
    /// Normalizes messages so repeats group together: each "rnd=" plus digits is removed, and for
    /// ServerError every remaining digit run becomes XXX. For example, "fail rnd=812 id 42" becomes
    /// "fail  id 42", and for ServerError "fail  id XXX". A null message makes Regex.Replace throw
    /// ArgumentNullException.
    /// </summary>
    private static string ProcessMessage(string message, Statistics.ClientErrorType errorType) {
      String removeRndPattern = @"rnd=\d+";
      Regex rgRndEvent = new Regex(removeRndPattern);
      string result = rgRndEvent.Replace(message, string.Empty);

      if (errorType == Statistics.ClientErrorType.ServerError) {
        String removeNumbersPattern = @"[0-9]+";
        Regex rgRemoveNumbers = new Regex(removeNumbersPattern);
        result = rgRemoveNumbers.Replace(result, "XXX");
      }

      return result;
    }

    /// <summary>
    /// Encodes the JSON as UTF-8, compresses it with Ionic.Zlib deflate and sets headers matching
    /// that body; both callbacks only write to the log.
    /// </summary>
    private void SendStringToServer(string log) {
      UTF8Encoding utf8Encoding = new UTF8Encoding();
      byte[] data = utf8Encoding.GetBytes(log);
      data = DeflateStream.CompressBuffer(data);

      var cmd = new HttpCommand(GetUrl(), OnSendSuccess, null, OnSendFailed, 1, data, HttpCommandTimeoutType.NotCompletedInLongTime);
      cmd.SetSilentErrors(true);
      cmd.SetHeader("Content-Type", "text/json");
      cmd.SetHeader("Content-Encoding", "deflate");
      cmd.AddRandomToUrl();
      cmd.Start();
    }

    private void OnSendSuccess(byte[] response) {
      Sh.Utils.Log.Logger.Log("ErrorLogSender: success");
    }

    private void OnSendFailed(string error) {
      Sh.Utils.Log.Logger.Warning("ErrorLogSender: error : " + error);
    }

    /// <summary>
    /// Cap checked by Send; once reached, reports are refused until ResetSentCount.
    /// </summary>
    private int GetMaxSentToServerLogsCount() {
      return 20;
    }

    public void ResetSentCount() {
      this._messagesSentToServer = 0;
    }
  }
}
