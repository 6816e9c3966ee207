/*
 * Describes refund warning thresholds. Field 1 holds an optional single RefundWarningLevel and
 * field 2 holds a list of them, and each level wraps just a refund count. To parse a nested
 * message, the outer message hands RefundWarningLevel.DefaultInstance to the stream, and that
 * instance's Create override builds the parsed object. WriteTo writes the fields back out, and
 * SerializedSize follows the same presence rules so that a parent can prefix the right length.
 * Every constructor replaces a missing list with a cached empty collection, so Count is used
 * without null checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RefundSettings : pb::GeneratedMessageLite<RefundSettings> {
    private static readonly RefundSettings defaultInstance = new RefundSettings();

    private global::Sh.Settings.RefundSettings.Types.RefundWarningLevel largePayedPlayerLevel_;
    /// <summary>
    /// Set to the cached empty collection from ReadOnlyCollectionsCache whenever no entries are
    /// given.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel> levels_;

    private RefundSettings() {
      levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel>();
    }

    public RefundSettings(
        global::Sh.Settings.RefundSettings.Types.RefundWarningLevel largePayedPlayerLevel = null,
        scg::IList<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel> levels = null) {
      this.largePayedPlayerLevel_ = largePayedPlayerLevel;
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through LevelsList.
      this.levels_ = levels == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel>() : new sco::ReadOnlyCollection<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel>(levels);
    }

    public RefundSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 10 is field 1, length-delimited: (1 << 3) | 2. Tag 18 is field 2, length-delimited:
        // (2 << 3) | 2. If tag 10 appears twice, the later message replaces the earlier one.
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { largePayedPlayerLevel_ = input.ReadMessage(global::Sh.Settings.RefundSettings.Types.RefundWarningLevel.DefaultInstance, extensionRegistry); break; }
          case 18: { levels_ = input.ReadMessageArray<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel>(tag, global::Sh.Settings.RefundSettings.Types.RefundWarningLevel.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not run the parameterless one's initialization. When no tag 18
      // arrives, levels_ is still null after the loop, and this replaces it with the cached empty
      // collection so that WriteTo, Equals and LevelsNullOrEmpty can read Count.
      if (levels_ == null) {
        levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RefundSettings(input, extensionRegistry);
    }

    public static RefundSettings DefaultInstance { get { return defaultInstance; } }
    public override RefundSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RefundWarningLevel : pb::GeneratedMessageLite<RefundWarningLevel> {
        private static readonly RefundWarningLevel defaultInstance = new RefundWarningLevel();

        private int refundCount_;

        private RefundWarningLevel() {
        }

        public RefundWarningLevel(
            int refundCount = 0) {
          this.refundCount_ = refundCount;
        }

        public RefundWarningLevel(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            // Tag 8 is field 1 as a varint. If it is absent, refundCount_ stays at 0.
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: { input.ReadInt32(out refundCount_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RefundWarningLevel(input, extensionRegistry);
        }

        public static RefundWarningLevel DefaultInstance { get { return defaultInstance; } }
        public override RefundWarningLevel DefaultInstanceForType { get { return DefaultInstance; } }

        public int RefundCount { get { return refundCount_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Written even when 0. A negative count is sign-extended to a ten-byte varint, so
          // ComputeInt32Size(1, -1) is 11 while ComputeInt32Size(1, 3) is 2.
          output.WriteInt32(1, refundCount_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, refundCount_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          RefundWarningLevel other = obj as RefundWarningLevel;
          if (other == null) return false;
          if (!refundCount_.Equals(other.refundCount_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("refund_count", true, refundCount_, writer);
        }
      }

    }
    #endregion

    public global::Sh.Settings.RefundSettings.Types.RefundWarningLevel LargePayedPlayerLevel { get { return largePayedPlayerLevel_; } }
    public bool LevelsNullOrEmpty { get { return levels_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.RefundSettings.Types.RefundWarningLevel> LevelsList { get { return levels_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is omitted when null and an empty list writes nothing, so a message with neither
      // encodes to zero bytes.
      if (largePayedPlayerLevel_ != null) { output.WriteMessage(1, largePayedPlayerLevel_); }
      if (levels_.Count > 0) { output.WriteMessageArray(2, levels_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (largePayedPlayerLevel_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, largePayedPlayerLevel_); }
      // Each element costs its tag, its length prefix and its body. For two levels with refund
      // counts 3 and 5, each is 1 + 1 + 2 = 4 bytes, so the total is 8 when largePayedPlayerLevel_
      // is null.
      foreach (global::Sh.Settings.RefundSettings.Types.RefundWarningLevel element in levels_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RefundSettings other = obj as RefundSettings;
      if (other == null) return false;
      // object.Equals accepts null on either side and otherwise calls RefundWarningLevel.Equals,
      // so two messages that both lack field 1 match on it.
      if (!object.Equals(largePayedPlayerLevel_, other.largePayedPlayerLevel_)) return false;
      if (levels_.Count != other.levels_.Count) return false;
      // The lists must match element by element in order, so the same levels in a different order
      // are unequal.
      for (int ix = 0; ix < levels_.Count; ix++) { if (!object.Equals(levels_[ix], other.levels_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("large_payed_player_level", largePayedPlayerLevel_ != null, largePayedPlayerLevel_, writer);
      PrintField("levels", levels_, writer);
    }
  }
}

#endregion Designer generated code
