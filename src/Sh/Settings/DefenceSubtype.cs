/*
 * Immutable message of three int32 values: an id, a required room grade and a required grade, with
 * no presence tracking. Every field is always written and always counted in the size, even when it
 * is 0, and Equals compares all three. The stream constructor fills fields by tag and skips
 * unknown ones, so a field absent from the input stays 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DefenceSubtype : pb::GeneratedMessageLite<DefenceSubtype> {
    private static readonly DefenceSubtype defaultInstance = new DefenceSubtype();

    private int id_;
    private int requiredRoomGrade_;
    private int requiredGrade_;

    /// <summary>
    /// Used only to build the default instance, so its fields stay 0.
    /// </summary>
    private DefenceSubtype() {
    }

    public DefenceSubtype(
        int id = 0,
        int requiredRoomGrade = 0,
        int requiredGrade = 0) {
      this.id_ = id;
      this.requiredRoomGrade_ = requiredRoomGrade;
      this.requiredGrade_ = requiredGrade;
    }

    /// <summary>
    /// Reads tags until the input ends; tag 0 is rejected as invalid, an end-group tag stops
    /// parsing, and any other tag is handed to ParseUnknownField.
    /// </summary>
    public DefenceSubtype(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint); for example 24 = (3
          // << 3) | 0. A repeated occurrence overwrites the earlier value.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out requiredRoomGrade_); break; }
          case 24: { input.ReadInt32(out requiredGrade_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DefenceSubtype(input, extensionRegistry);
    }

    public static DefenceSubtype DefaultInstance { get { return defaultInstance; } }
    public override DefenceSubtype DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int RequiredRoomGrade { get { return requiredRoomGrade_; } }
    public int RequiredGrade { get { return requiredGrade_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Each field is written without a condition, so a zero value still takes bytes;
      // CalcSerializedSize counts the same three fields.
      output.WriteInt32(1, id_);
      output.WriteInt32(2, requiredRoomGrade_);
      output.WriteInt32(3, requiredGrade_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, requiredRoomGrade_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, requiredGrade_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DefenceSubtype other = obj as DefenceSubtype;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!requiredRoomGrade_.Equals(other.requiredRoomGrade_)) return false;
      if (!requiredGrade_.Equals(other.requiredGrade_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The constant true presence argument makes every value print, even 0.
      PrintField("id", true, id_, writer);
      PrintField("required_room_grade", true, requiredRoomGrade_, writer);
      PrintField("required_grade", true, requiredGrade_, writer);
    }
  }
}

#endregion Designer generated code
