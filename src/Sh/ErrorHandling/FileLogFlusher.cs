/*
 * Keeps the session log in an in-memory UTF-8 buffer and writes that buffer to a numbered file in
 * the persistent-data Logs folder on Flush. The constructor loads existing files oldest first and
 * deletes the oldest beyond MaxLogFiles. Log does nothing until StartNewSession opens the first
 * writer. Log collapses consecutive duplicates into a repeat count. When an entry would push the
 * buffer past MaxLogFileSize, Log flushes the full file and continues in the next numbered one,
 * repeating the header and the entry there. The Get...Log methods join recent files on disk with
 * the live buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sh.UI;
using Sh.Utils.Log;
using UnityEngine;
using System.IO;

namespace Sh.ErrorHandling {
  /// <summary>
  /// This class writes log to file and switch to another file if size of current one is greater than specified in constructor.
  /// </summary>
  public sealed class FileLogFlusher {
    /// <summary>
    /// Joins the timestamped base name and the per-session index, giving names such as base name +
    /// "#3" for the third file.
    /// </summary>
    private const char IndexDelimiter = '#';
    private string _lastLogMessage = string.Empty;
    private string _lastLogStackTrace = string.Empty;
    /// <summary>
    /// Formatted text of the latest entry, replayed at the top of each new file so the file holding
    /// it starts with context.
    /// </summary>
    private string _lastLogEntry;
    private int _repeatedMessageCount;
    /// <summary>
    /// Build description of the previous run, loaded once per process by GetHead.
    /// </summary>
    private static string _previousVersion = null;

    private readonly string _dirPath = null;
    /// <summary>
    /// _filesCountInThisSession numbers the files and names the current one;
    /// _filesCountInThisSubsession counts files since StartSubsession so GetSubsessionLog knows how
    /// many to read.
    /// </summary>
    private int _filesCountInThisSession = 0;
    private int _filesCountInThisSubsession = 0;
    private string _baseFileName = null;
    /// <summary>
    /// Paths and creation times of known log files, oldest first; after CreateNewLogWriter the last
    /// entry is the current writer's file.
    /// </summary>
    private List<KeyValuePair<string, DateTime>> _fileEntries;
    private MemoryStream _memoryStream = null;
    private StreamWriter _logWriter = null;
    /// <summary>
    /// Stored in bytes; MaxLogFileSize converts from kB, so the default 256 becomes 262144.
    /// </summary>
    private int _maxLogFileSize = 0;   // file size in bytes

    public FileLogFlusher() {
      this.MaxLogFiles = 10;
      this.MaxLogFileSize = 256;
      _dirPath = Path.Combine(Application.persistentDataPath, "Logs");

      if (!Directory.Exists(_dirPath)) {
        // Ensure directory exists
        Directory.CreateDirectory(_dirPath);
      }
      // Must run before CorrectFilesAmount, which trims the list this builds.
      CheckExistingLogs();

      CorrectFilesAmount();
    }

    /// <summary>
    /// Max log file size in kB
    /// </summary>
    public int MaxLogFileSize {
      get { return _maxLogFileSize / 1024; }
      set { _maxLogFileSize = value * 1024; }
    }

    public int MaxLogFiles { get; set; }

    /// <summary>
    /// Reverses the trace to outermost-first, drops trailing blank lines, and takes lines until the
    /// first Debug, ErrorHandler.CriticalError or log-callback frame. It then reverses back, so
    /// only the callers of the logging call remain. An exception is returned as text, not thrown.
    /// </summary>
    public static string GetStackTrace() {
      try {
        var lines = StackTraceUtility.ExtractStackTrace().Split('\n')
          .Reverse()
          .SkipWhile(s => (s.Length == 0)) // skip empty strings in the end
          .TakeWhile(s =>
                     !s.StartsWith("UnityEngine.Debug:")
                     && !s.StartsWith("Sh.ErrorHandler:CriticalError")
                     && !s.StartsWith("UnityEngine.Application:CallLogCallback"))
          .Reverse().ToArray();
        return string.Join("\n", lines);

      } catch (Exception ex) {
        return "GetStackTrace.Exception: " + ex.Message;
      }
    }

    /// <summary>
    /// Closing the old writer flushes it first; both counters and the base name then restart, so
    /// the new session's first file is #1 and begins with a header and the last entry seen so far.
    /// </summary>
    public void StartNewSession() {
      this.DisposeLogWriter();
      this._filesCountInThisSession = 0;
      this._filesCountInThisSubsession = 0;
      this.CreateBaseFileName();
      this.CreateNewLogWriter();

      this._logWriter.WriteLine("######### New Session started at {0} #########", DateTime.Now);
      this._logWriter.WriteLine(GetHead());
      this._logWriter.WriteLine(this._lastLogEntry);
    }

    public void Highlight(string message) {
      // Outside the editor the message is boxed so it stands out in plain log files.
      if (!Application.isEditor) {
        message = "\n-----------------------------------------\n|       " + message + "          |\n-----------------------------------------";
      }
      Sh.Utils.Log.Logger.Log(message);
    }

    private void CreateBaseFileName() {
      DateTime now = DateTime.Now;
      this._baseFileName = now.ToString("yyyy-MM-dd") + "_" + now.ToString("HH-mm-ss");
    }

    static string VersionDescription(string version, int jenkinsBuildNumber, string revision) {
      return string.Format("{0}(j:{1}, r:{2})", version, jenkinsBuildNumber, revision);
    }

    public static string GetHead() {
      string currentVersion = VersionDescription(BuildVersion.Version, BuildVersion.JenkinsBuildNumber, BuildVersion.Revision);
      
      // Loaded and overwritten only on the first call per process, so Prev.Version keeps showing
      // the prior run's build for the whole session.
      if (_previousVersion == null) {
        _previousVersion = SharedData.Common.LoadString("FileLogFlusher.LastRunBuildVersion", "NA");
        SharedData.Common.SaveString("FileLogFlusher.LastRunBuildVersion", currentVersion);
      }
      
      var builder = new StringBuilder();
      builder.AppendFormat("     Version: {0}\n", currentVersion);
      builder.AppendFormat("Prev.Version: {0}\n", _previousVersion);
      builder.AppendFormat("      Device: {0}\n", SystemInfo.deviceModel);
      builder.AppendFormat("          OS: {0}\n", SystemInfo.operatingSystem);
      builder.AppendFormat("      Memory: {0} Mb\n", SystemInfo.systemMemorySize);
      builder.AppendFormat("    Graphics: {0} Mb\n", SystemInfo.graphicsMemorySize);
      builder.AppendFormat("   Processor: {0}\n", SystemInfo.processorType);
      builder.AppendFormat("Shader Level: {0}\n", SystemInfo.graphicsShaderLevel);
      builder.AppendFormat("  Connection: {0}\n", Application.internetReachability);
      builder.AppendFormat("LoadingTasks: {0}\n", ErrorHandler.Instance.GetState().GetCurrentTasksAsString());
      builder.AppendFormat("   Stopwatch: {0}\n", GameTime.IsUsingStopwatch);
      builder.AppendFormat("      GameId: {0}\n", Game.Id);
      return builder.ToString();
    }

    /// <summary>
    /// Opens a fresh buffer for the next index and registers its path now, though the file is
    /// written only on Flush; registering can make CorrectFilesAmount delete the oldest file.
    /// </summary>
    private void CreateNewLogWriter() {
      if (this._baseFileName == null) {
        this.CreateBaseFileName();
      }

      // The old buffer must be flushed before the counter moves on, because Flush derives the file
      // name from _filesCountInThisSession.
      this.DisposeLogWriter();

      this._filesCountInThisSession++;
      this._filesCountInThisSubsession++;
      string fileName = this._baseFileName + FileLogFlusher.IndexDelimiter + this._filesCountInThisSession;
      string filePath = Path.Combine(this._dirPath, fileName);
      this._fileEntries.Add(new KeyValuePair<string, DateTime>(filePath, DateTime.Now));

      this._memoryStream = new MemoryStream();
      this._logWriter = new StreamWriter(this._memoryStream, Encoding.UTF8) { AutoFlush = true };

      this.CorrectFilesAmount();
    }

    private void CheckExistingLogs() {
      var existingFiles = Directory.GetFiles(_dirPath, "*", SearchOption.TopDirectoryOnly);
      this._fileEntries = new List<KeyValuePair<string, DateTime>>();
      foreach (var filePath in existingFiles) {
        this._fileEntries.Add(new KeyValuePair<string, DateTime>(filePath, File.GetCreationTime(filePath)));
      }

      this._fileEntries.Sort(this.CompareFiles);
    }

    /// <summary>
    /// Deletes the oldest files until at most MaxLogFiles remain; a failed delete is ignored and
    /// the entry is still removed from the list.
    /// </summary>
    private void CorrectFilesAmount() {
      while (this._fileEntries.Count > this.MaxLogFiles) {
        try {
          File.Delete(this._fileEntries[0].Key);
        } catch (Exception) {}

        this._fileEntries.RemoveAt(0);
      }
    }

    /// <summary>
    /// Orders by creation time ascending so index 0 is the oldest and is deleted first.
    /// </summary>
    private int CompareFiles(KeyValuePair<string, DateTime> file1, KeyValuePair<string, DateTime> file2) {
      return file1.Value < file2.Value ? -1 : 1;
    }

    /// <summary>
    /// Clearing the remembered message and stack trace makes the next identical message be written
    /// again instead of counted.
    /// </summary>
    public void LogRepeatedMessageIfNeeded() {
      if (this._repeatedMessageCount > 0) {
        this._logWriter.WriteLine("\trepeated {0} times.", this._repeatedMessageCount);
        this._repeatedMessageCount = 0;
        _lastLogMessage = string.Empty;
        _lastLogStackTrace = string.Empty;
      }
    }

    public void Log(string logMessage, string stackTrace, LogType logType) {
      if (this._logWriter == null) {
        return;
      }

      // For non-error types only the text must match for a repeat; for Assert, Exception and Error
      // the stack trace must match too, and only those types get it written.
      bool logStackTrace = logType == LogType.Assert || logType == LogType.Exception || logType == LogType.Error;
      if (_lastLogMessage.Equals(logMessage)) {
        if (!logStackTrace || _lastLogStackTrace.Equals(stackTrace)) { 
          ++_repeatedMessageCount;
          return;
        }
      }

      this.LogRepeatedMessageIfNeeded();

      _lastLogMessage = logMessage;
      _lastLogStackTrace = stackTrace;
      this._lastLogEntry = string.Format("{0:yy/MM/dd HH:mm:ss,fff}: [{1}] {2}", DateTime.Now, logType.ToString().PadLeft(10), logMessage);
      // Continuation lines get a tab so multi-line messages stay under their timestamp.
      this._lastLogEntry = this._lastLogEntry.Replace("\n", "\n\t");
      if (logStackTrace) {
        this._lastLogEntry += Environment.NewLine + "\t" + stackTrace.Replace("\n", "\n\t");
      }
      this._lastLogEntry = this._lastLogEntry.TrimEnd(new[] { '\n', '\r', '\0', '\t' });
			          
      // Estimates size with the UTF-16 byte count, two bytes per char, while the writer stores
      // UTF-8; for ASCII text the estimate is twice the bytes actually written.
      int approximateEntryFileSize = Encoding.Unicode.GetByteCount(this._lastLogEntry);
      long curFileSize = this._logWriter.BaseStream.Length;
      // Example with the 262144-byte limit: a 262000-byte buffer plus a 300-byte estimate rolls
      // over, and the entry goes into the new file after its header.
      if (curFileSize + approximateEntryFileSize > this._maxLogFileSize) {
        this.LogRepeatedMessageIfNeeded();

        // The marker goes into the old buffer, which CreateNewLogWriter flushes to disk before
        // switching.
        this._logWriter.WriteLine("-------------   to be continued   --------------->");

        this.CreateNewLogWriter();

        this._logWriter.WriteLine("######### Log file overfilled; index: {0} at {1} #########", this._filesCountInThisSession, DateTime.Now);
        this._logWriter.WriteLine(GetHead());
        this._logWriter.WriteLine(this._lastLogEntry);

      }
      else {
        this._logWriter.WriteLine(this._lastLogEntry);
      }
    }

    /// <summary>
    /// Reads the whole in-memory buffer as UTF-8; ReadBytes leaves the position at the end, so
    /// later writes still append.
    /// </summary>
    public string GetCurSessionLog() {
      if (this._logWriter == null) {
        return "Error: no log writer";
      }

      int byteCount = (int)this._logWriter.BaseStream.Length;
      BinaryReader reader = new BinaryReader(this._logWriter.BaseStream);
      reader.BaseStream.Position = 0;
      byte[] data = reader.ReadBytes(byteCount);
      string log = Encoding.UTF8.GetString(data);
      return log;
    }

    /// <summary>
    /// Counts the current file as the first of the subsession; each later rollover adds one.
    /// </summary>
    public void StartSubsession() {
      this._filesCountInThisSubsession = 1;
    }

    public string GetSubsessionLog() {
      return this.GetLastFilesLog(this._filesCountInThisSubsession);
    }

    public string GetFullSessionsLog() {
      return this.GetLastFilesLog(this._fileEntries.Count);
    }

    /// <summary>
    /// Concatenates up to filesCount newest logs: disk files before the last entry, oldest first,
    /// then the live buffer. Example: 10 entries with filesCount 3 read entries 7 and 8 from disk,
    /// then the buffer. Missing files are skipped and errors are returned as text.
    /// </summary>
    private string GetLastFilesLog(int filesCount) {
      try {
        var sb = new StringBuilder();
        int logWriterIndex = this._fileEntries.Count - 1;
        for (int i = Mathf.Max(logWriterIndex - (filesCount - 1), 0); i < logWriterIndex; ++i) {
          if (File.Exists(this._fileEntries[i].Key)) {
            // FileShare.ReadWrite lets the read succeed while another handle has the file open for
            // writing.
            using (var fileStream = new FileStream(this._fileEntries[i].Key, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
              using (var sr = new StreamReader(fileStream)) {
                sb.Append(sr.ReadToEnd());
                sr.Close();
              }
              fileStream.Close();
            }
          }
        }

        sb.Append(GetCurSessionLog());

        return sb.ToString();
      } catch (Exception ex) {
        return "GetLastFilesLog.Exception: " + ex.Message + " " + ex.StackTrace;
      }
    }

    /// <summary>
    /// Flushes first so buffered text reaches the file before the writer and stream close;
    /// _logWriter ends null even if closing throws, which makes Log a no-op until a new writer
    /// exists.
    /// </summary>
    private void DisposeLogWriter() {
      try {
        this.Flush();

        if (this._logWriter != null) {
          this._logWriter.Close();
          this._logWriter.Dispose();
        }
        if (this._memoryStream != null) {
          this._memoryStream.Close();
          this._memoryStream.Dispose();
        }
        this._logWriter = null;
      }
      catch (Exception) {
        this._logWriter = null;
      }
    }

    /// <summary>
    /// Writes the entire buffer from position 0 into the current file; the buffer only grows
    /// between rollovers, so each flush rewrites the file with a superset of its old content. Only
    /// UnauthorizedAccessException is caught and reported.
    /// </summary>
    public void Flush() {
      if (this._logWriter != null) {
        this.LogRepeatedMessageIfNeeded();

        this._logWriter.Flush();

        try {
          string fileName = this._baseFileName + FileLogFlusher.IndexDelimiter + this._filesCountInThisSession;
          string filePath = Path.Combine(this._dirPath, fileName);
          byte[] bytes = this._memoryStream.ToArray();
          using (var fs = File.Open(filePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read)) {
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
          }
        } catch (UnauthorizedAccessException ex) {
          ErrorHandler.ReportException("Failed to write log file", ex);
        }
      }
    }
  }
}
