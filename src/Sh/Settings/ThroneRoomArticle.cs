/*
 * Holds an immutable protocol-buffer message with an int level, a Resources capacity, a
 * TimeInterval for heal settings and a list of nested RoomCount pairs, and types it as extension
 * 103 of Room. Values come either from the constructor with optional arguments or from the stream
 * constructor, which reads tagged fields until the input ends or an end-group tag appears. WriteTo
 * and CalcSerializedSize walk the same fields in the same order under the same conditions, so the
 * reported size matches the bytes written. The room-count collection is kept non-null, so getters,
 * Equals and the writers read its Count without checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ThroneRoomArticle : pb::GeneratedMessageLite<ThroneRoomArticle> {
    /// <summary>
    /// Built through the private constructor, so level is 0, both message fields are null and
    /// roomCounts_ holds the collection from ReadOnlyCollectionsCache.
    /// </summary>
    private static readonly ThroneRoomArticle defaultInstance = new ThroneRoomArticle();
    public const int ExtFieldNumber = 103;
    /// <summary>
    /// Extension handle typed to place this message inside a Room under field number
    /// ExtFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.ThroneRoomArticle> Ext;
    static ThroneRoomArticle() {
      // Reading Descriptor runs the static initialisation of Sh.Settings.Proto.Room before this
      // type is used; the comparison result itself is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
    }

    private int level_;
    private global::Sh.Settings.Resources capacity_;
    private global::Sh.Settings.TimeInterval healSettings_;
    /// <summary>
    /// Kept as a ReadOnlyCollection, so RoomCountsList gives callers no way to add or remove
    /// entries.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount> roomCounts_;

    private ThroneRoomArticle() {
      // Gives DefaultInstance a non-null list, because RoomCountsNullOrEmpty, WriteTo,
      // CalcSerializedSize and Equals read its Count directly.
      roomCounts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount>();
    }

    public ThroneRoomArticle(
        int level = 0,
        global::Sh.Settings.Resources capacity = null,
        global::Sh.Settings.TimeInterval healSettings = null,
        scg::IList<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount> roomCounts = null) {
      this.level_ = level;
      this.capacity_ = capacity;
      this.healSettings_ = healSettings;
      // ReadOnlyCollection wraps the supplied list rather than copying it, so later edits to the
      // caller's list show through this message; a null argument falls back to the cached
      // collection.
      this.roomCounts_ = roomCounts == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount>() : new sco::ReadOnlyCollection<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount>(roomCounts);
    }

    public ThroneRoomArticle(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // A tag packs field number and wire type as (field << 3) | type: 8 is field 1 as a varint,
      // and 18, 26 and 34 are fields 2, 3 and 4 as length-delimited records.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 cannot encode a valid field number, so parsing stops with an exception instead
            // of continuing.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message and returns straight to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Tags with no case label, including those of fields this class does not declare, are
            // handed to ParseUnknownField together with the extension registry.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out level_); break; }
          // Each read assigns the field anew, so when field 2 or 3 appears more than once only the
          // last parsed value is kept.
          case 18: { capacity_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
          case 26: { healSettings_ = input.ReadMessage(global::Sh.Settings.TimeInterval.DefaultInstance, extensionRegistry); break; }
          // ReadMessageArray gets the tag and the RoomCount prototype, and its result is stored as
          // the whole list.
          case 34: { roomCounts_ = input.ReadMessageArray<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount>(tag, global::Sh.Settings.ThroneRoomArticle.Types.RoomCount.DefaultInstance, extensionRegistry); break; }
        }
      }
      // When field 4 never appeared the list is still null at this point, so it is filled in to
      // keep the non-null rule the other members depend on.
      if (roomCounts_ == null) {
        roomCounts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      // Builds a new parsed instance from a prototype by running the stream constructor.
      return new ThroneRoomArticle(input, extensionRegistry);
    }

    public static ThroneRoomArticle DefaultInstance { get { return defaultInstance; } }
    public override ThroneRoomArticle DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Pairs a room id with a count, both int32 fields (1 and 2) that are always written, even
      /// when zero.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RoomCount : pb::GeneratedMessageLite<RoomCount> {
        private static readonly RoomCount defaultInstance = new RoomCount();
        static RoomCount() {
          // Forces static initialisation of Sh.Settings.Proto.Room, as the outer class does,
          // before RoomCount is used.
          object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
        }

        private int roomId_;
        private int count_;

        private RoomCount() {
        }

        public RoomCount(
            int roomId = 0,
            int count = 0) {
          this.roomId_ = roomId;
          this.count_ = count;
        }

        public RoomCount(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out roomId_); break; }
              case 16: { input.ReadInt32(out count_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RoomCount(input, extensionRegistry);
        }

        public static RoomCount DefaultInstance { get { return defaultInstance; } }
        public override RoomCount DefaultInstanceForType { get { return DefaultInstance; } }

        public int RoomId { get { return roomId_; } }
        public int Count { get { return count_; } }

        /// <summary>
        /// Both fields are written unconditionally, so RoomCount(0, 0) still costs 4 bytes: one tag
        /// byte and one value byte for each field.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, roomId_);
          output.WriteInt32(2, count_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Must mirror WriteTo field for field; a negative int32 is sign-extended to a 10-byte
        /// varint, so a roomId of -1 adds 11 bytes instead of 2.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, roomId_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, count_);
          return size;
        }

        /// <summary>
        /// Always returns 0, so any two instances equal under Equals share a hash code.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          RoomCount other = obj as RoomCount;
          if (other == null) return false;
          if (!roomId_.Equals(other.roomId_)) return false;
          if (!count_.Equals(other.count_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("room_id", true, roomId_, writer);
          PrintField("count", true, count_, writer);
        }
      }

    }
    #endregion

    public int Level { get { return level_; } }
    public global::Sh.Settings.Resources Capacity { get { return capacity_; } }
    public global::Sh.Settings.TimeInterval HealSettings { get { return healSettings_; } }
    /// <summary>
    /// Only Count is tested, since the constructors and the parser never leave roomCounts_ null.
    /// </summary>
    public bool RoomCountsNullOrEmpty { get { return roomCounts_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ThroneRoomArticle.Types.RoomCount> RoomCountsList { get { return roomCounts_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // level is written even when 0, capacity and heal settings only when non-null, and the room
      // counts only when the list has entries.
      output.WriteInt32(1, level_);
      if (capacity_ != null) { output.WriteMessage(2, capacity_); }
      if (healSettings_ != null) { output.WriteMessage(3, healSettings_); }
      // Counted in CalcSerializedSize as one field-4 message per element.
      if (roomCounts_.Count > 0) { output.WriteMessageArray(4, roomCounts_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// The sum must follow WriteTo exactly: level 3 with nothing else set gives ComputeInt32Size(1,
    /// 3) = 2 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, level_);
      if (capacity_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, capacity_); }
      if (healSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, healSettings_); }
      foreach (global::Sh.Settings.ThroneRoomArticle.Types.RoomCount element in roomCounts_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ThroneRoomArticle other = obj as ThroneRoomArticle;
      if (other == null) return false;
      if (!level_.Equals(other.level_)) return false;
      if (!object.Equals(capacity_, other.capacity_)) return false;
      if (!object.Equals(healSettings_, other.healSettings_)) return false;
      if (roomCounts_.Count != other.roomCounts_.Count) return false;
      // The list comparison is order-sensitive, so the same RoomCount entries in a different order
      // make two messages unequal.
      for (int ix = 0; ix < roomCounts_.Count; ix++) { if (!object.Equals(roomCounts_[ix], other.roomCounts_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("level", true, level_, writer);
      // The boolean tells PrintField whether the field is present; level always passes true, the
      // message fields only when non-null.
      PrintField("capacity", capacity_ != null, capacity_, writer);
      PrintField("heal_settings", healSettings_ != null, healSettings_, writer);
      PrintField("room_counts", roomCounts_, writer);
    }
  }
}

#endregion Designer generated code
