/*
 * Describes a room offered as a shop good: room id, grade, stack size and a flag for building the
 * first room without a worker. It is a plain protobuf-lite message that attaches as extension 106
 * of ShopGood. Parsing fills the four fields by tag. WriteTo, CalcSerializedSize, Equals and
 * PrintTo all cover the same four fields in field-number order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoomGood : pb::GeneratedMessageLite<RoomGood> {
    private static readonly RoomGood defaultInstance = new RoomGood();
    /// <summary>
    /// Field number under which ShopGood carries this message as an extension.
    /// </summary>
    public const int ExtFieldNumber = 106;
    /// <summary>
    /// Shared extension descriptor; this class never assigns it, so it reads null until other code
    /// sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.RoomGood> Ext;
    static RoomGood() {
      // Reading the Shop descriptor runs that class's static initialization before RoomGood is
      // first used; the comparison result is ignored.
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private int roomId_;
    private int grade_;
    private int stackSize_;
    private bool buildFirstRoomWithoutWorker_;

    private RoomGood() {
    }

    public RoomGood(
        int roomId = 0,
        int grade = 0,
        int stackSize = 0,
        bool buildFirstRoomWithoutWorker = false) {
      this.roomId_ = roomId;
      this.grade_ = grade;
      this.stackSize_ = stackSize;
      this.buildFirstRoomWithoutWorker_ = buildFirstRoomWithoutWorker;
    }

    /// <summary>
    /// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints. A repeated tag overwrites the earlier
    /// value, an end-group tag stops parsing early, and anything else goes to ParseUnknownField.
    /// </summary>
    public RoomGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 16: { input.ReadInt32(out grade_); break; }
          case 24: { input.ReadInt32(out stackSize_); break; }
          case 32: { input.ReadBool(out buildFirstRoomWithoutWorker_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RoomGood(input, extensionRegistry);
    }

    public static RoomGood DefaultInstance { get { return defaultInstance; } }
    public override RoomGood DefaultInstanceForType { get { return DefaultInstance; } }

    public int RoomId { get { return roomId_; } }
    public int Grade { get { return grade_; } }
    public int StackSize { get { return stackSize_; } }
    public bool BuildFirstRoomWithoutWorker { get { return buildFirstRoomWithoutWorker_; } }

    /// <summary>
    /// All four fields are written unconditionally, so even the default instance serializes to
    /// eight bytes: four tags plus the single-byte varints for 0, 0, 0 and false.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, roomId_);
      output.WriteInt32(2, grade_);
      output.WriteInt32(3, stackSize_);
      output.WriteBool(4, buildFirstRoomWithoutWorker_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must stay in step with WriteTo; the bool always costs two bytes here, one for tag 32 and one
    /// for the value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, roomId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, grade_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, stackSize_);
      size += pb::CodedOutputStream.ComputeBoolSize(4, buildFirstRoomWithoutWorker_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Unlike Room, no base comparison follows, because this type carries no extensions.
    /// </summary>
    public override bool Equals(object obj) {
      RoomGood other = obj as RoomGood;
      if (other == null) return false;
      if (!roomId_.Equals(other.roomId_)) return false;
      if (!grade_.Equals(other.grade_)) return false;
      if (!stackSize_.Equals(other.stackSize_)) return false;
      if (!buildFirstRoomWithoutWorker_.Equals(other.buildFirstRoomWithoutWorker_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("room_id", true, roomId_, writer);
      PrintField("grade", true, grade_, writer);
      PrintField("stack_size", true, stackSize_, writer);
      PrintField("build_first_room_without_worker", true, buildFirstRoomWithoutWorker_, writer);
    }
  }
}

#endregion Designer generated code
