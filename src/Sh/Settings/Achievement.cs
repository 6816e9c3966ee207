/*
 * Describes an immutable record with an int id and an ordered list of AchievementLevel messages,
 * each holding a single int limit, and converts both to and from the protocol-buffer wire format.
 * Values are fixed at construction: the public constructors take them as arguments, and the stream
 * constructors parse tags until input ends. The level list is kept as a read-only collection, and
 * the collection from ReadOnlyCollectionsCache stands in for null so Count can be read without
 * checks. Int fields are written even when 0, so serialized size, Equals and PrintTo always cover
 * them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Achievement : pb::GeneratedMessageLite<Achievement> {
    private static readonly Achievement defaultInstance = new Achievement();

    private int id_;
    /// <summary>
    /// The private and public constructors never leave this null; the stream constructor fills it
    /// in after its tag loop.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Achievement.Types.AchievementLevel> levels_;

    private Achievement() {
      // Gives the default instance a non-null list so that LevelsNullOrEmpty, WriteTo and Equals
      // can read Count.
      levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Achievement.Types.AchievementLevel>();
    }

    public Achievement(
        int id = 0,
        scg::IList<global::Sh.Settings.Achievement.Types.AchievementLevel> levels = null) {
      this.id_ = id;
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.levels_ = levels == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Achievement.Types.AchievementLevel>() : new sco::ReadOnlyCollection<global::Sh.Settings.Achievement.Types.AchievementLevel>(levels);
    }

    public Achievement(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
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
          // Tag 8 is field 1 as a varint: (1 << 3) | 0.
          case 8: { input.ReadInt32(out id_); break; }
          // Tag 18 is field 2, length-delimited; the array the reader returns replaces whatever
          // levels_ held.
          case 18: { levels_ = input.ReadMessageArray<global::Sh.Settings.Achievement.Types.AchievementLevel>(tag, global::Sh.Settings.Achievement.Types.AchievementLevel.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Reached when ReadTag reports no more input; if field 2 never appeared, the list falls back
      // to the cached collection instead of staying null.
      if (levels_ == null) {
        levels_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Achievement.Types.AchievementLevel>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Achievement(input, extensionRegistry);
    }

    public static Achievement DefaultInstance { get { return defaultInstance; } }
    public override Achievement DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class AchievementLevel : pb::GeneratedMessageLite<AchievementLevel> {
        private static readonly AchievementLevel defaultInstance = new AchievementLevel();

        private int limit_;

        /// <summary>
        /// Used only for the nested type's defaultInstance, whose limit is 0.
        /// </summary>
        private AchievementLevel() {
        }

        public AchievementLevel(
            int limit = 0) {
          this.limit_ = limit;
        }

        public AchievementLevel(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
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
              case 8: { input.ReadInt32(out limit_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new AchievementLevel(input, extensionRegistry);
        }

        public static AchievementLevel DefaultInstance { get { return defaultInstance; } }
        public override AchievementLevel DefaultInstanceForType { get { return DefaultInstance; } }

        public int Limit { get { return limit_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Written even when 0: a limit of 0 still costs 2 bytes, one tag byte and a one-byte
          // varint.
          output.WriteInt32(1, limit_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, limit_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          AchievementLevel other = obj as AchievementLevel;
          if (other == null) return false;
          if (!limit_.Equals(other.limit_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("limit", true, limit_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// True when the list has no elements; it reads Count, so it depends on levels_ being non-null.
    /// </summary>
    public bool LevelsNullOrEmpty { get { return levels_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Achievement.Types.AchievementLevel> LevelsList { get { return levels_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // Each level is written as its own field-2 message, in list order.
      if (levels_.Count > 0) { output.WriteMessageArray(2, levels_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Adds one tagged, length-prefixed entry per level, e.g. three levels with limit 5 add 3 × 4
      // bytes: tag, length byte and a 2-byte nested body.
      foreach (global::Sh.Settings.Achievement.Types.AchievementLevel element in levels_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Achievement other = obj as Achievement;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // The lists must match in length and then element by element in order, so the same levels in
      // a different order are unequal.
      if (levels_.Count != other.levels_.Count) return false;
      for (int ix = 0; ix < levels_.Count; ix++) { if (!object.Equals(levels_[ix], other.levels_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("levels", levels_, writer);
    }
  }
}

#endregion Designer generated code
