/*
 * Carries a crafting state as a protobuf message, attached to Sh.ServerInteraction.RoomEntry
 * through extension field 100, and holds at most one nested CraftState. CraftState has two kinds
 * of fields. The element id and duration are plain int32 values that are always written. The
 * additional piece id and the completed flag each carry a separate has-flag. That flag is set by
 * the constructor or the parser and consulted by WriteTo, CalcSerializedSize, Equals and PrintTo.
 * The craft portion counts as present when it is non-null. Parsing descends from the outer
 * constructor into CraftState through ReadMessage, and no value changes after a constructor
 * returns.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class WorkshopRoomEntry : pb::GeneratedMessageLite<WorkshopRoomEntry> {
    private static readonly WorkshopRoomEntry defaultInstance = new WorkshopRoomEntry();
    public const int ExtFieldNumber = 100;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.RoomEntry, global::Sh.ServerInteraction.WorkshopRoomEntry> Ext;
    static WorkshopRoomEntry() {
      // Reading CraftRequests.Descriptor forces that class's static initialization before this
      // type is used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.CraftRequests.Descriptor, null);
    }

    private global::Sh.ServerInteraction.WorkshopRoomEntry.Types.CraftState craftState_;

    private WorkshopRoomEntry() {
    }

    public WorkshopRoomEntry(
        global::Sh.ServerInteraction.WorkshopRoomEntry.Types.CraftState craftState = null) {
      this.craftState_ = craftState;
    }

    public WorkshopRoomEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; a later occurrence replaces craftState_ instead
          // of merging into it.
          case 10: { craftState_ = input.ReadMessage(global::Sh.ServerInteraction.WorkshopRoomEntry.Types.CraftState.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new WorkshopRoomEntry(input, extensionRegistry);
    }

    public static WorkshopRoomEntry DefaultInstance { get { return defaultInstance; } }
    public override WorkshopRoomEntry DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CraftState : pb::GeneratedMessageLite<CraftState> {
        private static readonly CraftState defaultInstance = new CraftState();
        static CraftState() {
          // Same static-initialization trigger as the outer class, so either type being touched
          // first is enough.
          object.ReferenceEquals(global::Sh.ServerInteraction.CraftRequests.Descriptor, null);
        }

        private int elementId_;
        private int duration_;
        private int additionalPieceId_;
        /// <summary>
        /// Each has-flag pairs with the field above it and separates an explicit 0 or false from an
        /// absent value; elementId_ and duration_ have no such flag.
        /// </summary>
        private bool hasAdditionalPieceId;
        private bool completed_;
        private bool hasCompleted;
        private global::Sh.ContentLib.Model.RoomProcessPortion craftPortion_;

        private CraftState() {
        }

        /// <summary>
        /// Nullable arguments drive the has-flags. Passing additionalPieceId: 0 sets the flag and
        /// later writes field 3. Leaving it null keeps the flag false and the field is omitted. The
        /// same applies to completed and field 4.
        /// </summary>
        public CraftState(
            int elementId = 0,
            int duration = 0,
            int? additionalPieceId = null,
            bool? completed = null,
            global::Sh.ContentLib.Model.RoomProcessPortion craftPortion = null) {
          this.elementId_ = elementId;
          this.duration_ = duration;
          if (additionalPieceId != null) {
            this.additionalPieceId_ = additionalPieceId.Value;
            this.hasAdditionalPieceId = true;
          }
          if (completed != null) {
            this.completed_ = completed.Value;
            this.hasCompleted = true;
          }
          this.craftPortion_ = craftPortion;
        }

        public CraftState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags are (field << 3) | wire type: 8 and 16 are fields 1 and 2 as varints, 24 and
              // 32 are fields 3 and 4 as varints, and 42 is field 5 length-delimited.
              case 8: { input.ReadInt32(out elementId_); break; }
              case 16: { input.ReadInt32(out duration_); break; }
              // ReadInt32 reports success through its return value, which becomes the presence
              // flag, so the flag is true only after the field was actually read.
              case 24: { hasAdditionalPieceId = input.ReadInt32(out additionalPieceId_); break; }
              case 32: { hasCompleted = input.ReadBool(out completed_); break; }
              // The nested portion is parsed with the same extension registry passed into this
              // constructor.
              case 42: { craftPortion_ = input.ReadMessage(global::Sh.ContentLib.Model.RoomProcessPortion.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CraftState(input, extensionRegistry);
        }

        public static CraftState DefaultInstance { get { return defaultInstance; } }
        public override CraftState DefaultInstanceForType { get { return DefaultInstance; } }

        public int ElementId { get { return elementId_; } }
        public int Duration { get { return duration_; } }
        public bool HasAdditionalPieceId { get { return hasAdditionalPieceId; } }
        public int AdditionalPieceId { get { return additionalPieceId_; } }
        public bool HasCompleted { get { return hasCompleted; } }
        public bool Completed { get { return completed_; } }
        public global::Sh.ContentLib.Model.RoomProcessPortion CraftPortion { get { return craftPortion_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Fields 1 and 2 are written even when zero, so a zero element id or duration still
          // costs two bytes each.
          output.WriteInt32(1, elementId_);
          output.WriteInt32(2, duration_);
          if (hasAdditionalPieceId) { output.WriteInt32(3, additionalPieceId_); }
          if (hasCompleted) { output.WriteBool(4, completed_); }
          if (craftPortion_ != null) { output.WriteMessage(5, craftPortion_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Example: elementId 5, duration 300 and completed true give 2 + 3 + 2 = 7 bytes. 300
          // needs a two-byte varint, and a bool always takes one byte after its tag.
          size += pb::CodedOutputStream.ComputeInt32Size(1, elementId_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, duration_);
          if (hasAdditionalPieceId) { size += pb::CodedOutputStream.ComputeInt32Size(3, additionalPieceId_); }
          if (hasCompleted) { size += pb::CodedOutputStream.ComputeBoolSize(4, completed_); }
          if (craftPortion_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, craftPortion_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CraftState other = obj as CraftState;
          if (other == null) return false;
          if (!elementId_.Equals(other.elementId_)) return false;
          if (!duration_.Equals(other.duration_)) return false;
          // && binds tighter than ||, so instances differ when only one has the value, or when
          // both have it with different values. When neither has it, any stored value is ignored.
          if (hasAdditionalPieceId != other.hasAdditionalPieceId || hasAdditionalPieceId && !additionalPieceId_.Equals(other.additionalPieceId_)) return false;
          if (hasCompleted != other.hasCompleted || hasCompleted && !completed_.Equals(other.completed_)) return false;
          if (!object.Equals(craftPortion_, other.craftPortion_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("element_id", true, elementId_, writer);
          PrintField("duration", true, duration_, writer);
          // PrintField gets the has-flag, so an absent piece id or completed flag is left out
          // instead of printed as 0 or false.
          PrintField("additional_piece_id", hasAdditionalPieceId, additionalPieceId_, writer);
          PrintField("completed", hasCompleted, completed_, writer);
          PrintField("craft_portion", craftPortion_ != null, craftPortion_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Presence of the nested state is just a null check; no separate flag exists at this level.
    /// </summary>
    public bool HasCraftState { get { return craftState_ != null; } }
    public global::Sh.ServerInteraction.WorkshopRoomEntry.Types.CraftState CraftState { get { return craftState_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (craftState_ != null) { output.WriteMessage(1, craftState_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Adds the tag and length prefix to the nested size: a 7-byte CraftState gives 1 + 1 + 7 =
      // 9.
      if (craftState_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, craftState_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      WorkshopRoomEntry other = obj as WorkshopRoomEntry;
      if (other == null) return false;
      // object.Equals treats two null states as equal and otherwise calls CraftState.Equals, field
      // by field.
      if (!object.Equals(craftState_, other.craftState_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("craft_state", craftState_ != null, craftState_, writer);
    }
  }
}

#endregion Designer generated code
