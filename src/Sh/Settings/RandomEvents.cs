/*
 * Holds a list of random room events, each just an integer id, as immutable protobuf-lite
 * messages. The stream constructor collects field 1 through ReadMessageArray, with
 * RandomRoomEvent.DefaultInstance as the element prototype, and falls back to the cached empty
 * collection when no events were read. WriteTo, CalcSerializedSize, Equals and PrintTo then work
 * from that list's Count and its elements in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RandomEvents : pb::GeneratedMessageLite<RandomEvents> {
    private static readonly RandomEvents defaultInstance = new RandomEvents();

    /// <summary>
    /// Non-null outside the stream constructor; the shared empty collection from
    /// ReadOnlyCollectionsCache means no events.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent> roomEvents_;

    private RandomEvents() {
      roomEvents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent>();
    }

    public RandomEvents(
        scg::IList<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent> roomEvents = null) {
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later changes to the
      // list show through; null becomes the empty collection.
      this.roomEvents_ = roomEvents == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent>() : new sco::ReadOnlyCollection<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent>(roomEvents);
    }

    public RandomEvents(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 10 is field 1 with length-delimited wire type. Zero tags throw, end-group tags return,
      // and other tags go to ParseUnknownField.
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
          case 10: { roomEvents_ = input.ReadMessageArray<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent>(tag, global::Sh.Settings.RandomEvents.Types.RandomRoomEvent.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Without this, a stream lacking field 1 would leave the list null, and Count in WriteTo or
      // Equals would throw.
      if (roomEvents_ == null) {
        roomEvents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RandomEvents(input, extensionRegistry);
    }

    public static RandomEvents DefaultInstance { get { return defaultInstance; } }
    public override RandomEvents DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RandomRoomEvent : pb::GeneratedMessageLite<RandomRoomEvent> {
        private static readonly RandomRoomEvent defaultInstance = new RandomRoomEvent();

        private int id_;

        private RandomRoomEvent() {
        }

        public RandomRoomEvent(
            int id = 0) {
          this.id_ = id;
        }

        public RandomRoomEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a varint; a stream without it leaves the id at 0.
              case 8: { input.ReadInt32(out id_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RandomRoomEvent(input, extensionRegistry);
        }

        public static RandomRoomEvent DefaultInstance { get { return defaultInstance; } }
        public override RandomRoomEvent DefaultInstanceForType { get { return DefaultInstance; } }

        public int Id { get { return id_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The id is always written, so RandomRoomEvent(0) still encodes as 2 bytes.
          output.WriteInt32(1, id_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Tag byte plus varint: ids 0 to 127 take 2 bytes, and 128 to 16383 take 3.
          size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Compares only the id; null or another type is unequal.
        /// </summary>
        public override bool Equals(object obj) {
          RandomRoomEvent other = obj as RandomRoomEvent;
          if (other == null) return false;
          if (!id_.Equals(other.id_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("id", true, id_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Only checks Count, relying on the list being non-null.
    /// </summary>
    public bool RoomEventsNullOrEmpty { get { return roomEvents_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.RandomEvents.Types.RandomRoomEvent> RoomEventsList { get { return roomEvents_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, leaving an empty RandomEvents at 0 bytes.
      if (roomEvents_.Count > 0) { output.WriteMessageArray(1, roomEvents_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each event adds its tag, a length byte and its body. Three events with ids under 128 give
      // 3 × (1 + 1 + 2) = 12 bytes.
      foreach (global::Sh.Settings.RandomEvents.Types.RandomRoomEvent element in roomEvents_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which is consistent with Equals since equal lists share the
    /// hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RandomEvents other = obj as RandomEvents;
      if (other == null) return false;
      // Equal only when both lists have the same length and the same ids in the same order.
      if (roomEvents_.Count != other.roomEvents_.Count) return false;
      for (int ix = 0; ix < roomEvents_.Count; ix++) { if (!object.Equals(roomEvents_[ix], other.roomEvents_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("room_events", roomEvents_, writer);
    }
  }
}

#endregion Designer generated code
