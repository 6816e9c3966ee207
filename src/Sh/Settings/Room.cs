/*
 * Holds one room's settings record as an extendable protobuf-lite message: id, grade, stack size,
 * room type, worker cap and an optional long description, plus any attached extensions. The stream
 * constructor parses it. WriteTo and CalcSerializedSize must walk the same fields in the same
 * order under the same conditions, and Equals and PrintTo cover the same set. Nothing changes an
 * instance after construction, and DefaultInstance is one shared empty room.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Room : pb::ExtendableMessageLite<Room> {
    private static readonly Room defaultInstance = new Room();
    static Room() {
      // Reading the Room descriptor forces that class's static initialization before any Room is
      // used; the result of the comparison is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
    }

    private int id_;
    private int grade_;
    private int stackSize_;
    /// <summary>
    /// This initializer runs before every constructor, so a parsed room whose stream lacks field 4
    /// comes out as THRONE, not 0; no enum member has the value 0.
    /// </summary>
    private global::Sh.Settings.Room.Types.Type type_ = global::Sh.Settings.Room.Types.Type.THRONE;
    private int maxWorkers_;
    private string longDescription_;

    private Room() {
    }

    public Room(
        int id = 0,
        int grade = 0,
        int stackSize = 0,
        global::Sh.Settings.Room.Types.Type type = global::Sh.Settings.Room.Types.Type.THRONE,
        int maxWorkers = 0,
        string longDescription = null) {
      this.id_ = id;
      this.grade_ = grade;
      this.stackSize_ = stackSize;
      this.type_ = type;
      this.maxWorkers_ = maxWorkers;
      this.longDescription_ = longDescription;
    }

    /// <summary>
    /// Reads tags until the stream ends or an end-group tag closes an enclosing group. Each tag is
    /// the field number shifted left three bits, ORed with the wire type, so 8 is field 1 as a
    /// varint and 50 is field 6 length-delimited. A repeated field overwrites the earlier value,
    /// and unknown tags go to ParseUnknownField together with the extension registry.
    /// </summary>
    public Room(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 carries field number 0, which the wire format never allows.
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
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out grade_); break; }
          case 24: { input.ReadInt32(out stackSize_); break; }
          case 32: { input.ReadEnum(ref type_); break; }
          case 40: { input.ReadInt32(out maxWorkers_); break; }
          case 50: { input.ReadString(out longDescription_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Room(input, extensionRegistry);
    }

    public static Room DefaultInstance { get { return defaultInstance; } }
    public override Room DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        THRONE = 1,
        STORAGE = 2,
        LIVING_ROOM = 3,
        PRODUCTION = 4,
        TRAINING = 5,
        BARRACKS = 6,
        ARSENAL = 7,
        WORKSHOP = 8,
        SPELL_FACTORY = 9,
        SPELL_UPGRADE_FACTORY = 10,
        HOSPITAL = 11,
        CLAN_HALL = 12,
        GEMSTONE_ROOM = 13,
        TROPHY_ROOM = 14,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public int Grade { get { return grade_; } }
    public int StackSize { get { return stackSize_; } }
    public global::Sh.Settings.Room.Types.Type Type { get { return type_; } }
    public int MaxWorkers { get { return maxWorkers_; } }
    public string LongDescription { get { return longDescription_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Extensions are emitted through this writer after the regular fields.
      pb::ExtendableMessageLite<Room>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // Fields 1 to 5 are written even when zero, so even DefaultInstance serializes five fields;
      // only the description is optional.
      output.WriteInt32(1, id_);
      output.WriteInt32(2, grade_);
      output.WriteInt32(3, stackSize_);
      output.WriteEnum(4, (int) type_, type_);
      output.WriteInt32(5, maxWorkers_);
      if (longDescription_ != null) { output.WriteString(6, longDescription_); }
      // 536870912 is 2^29, above the largest legal protobuf field number, so every attached
      // extension is written here.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must mirror WriteTo exactly. Example: id 5 costs 2 bytes (tag 8 plus varint 5), while a
    /// negative int32 such as -1 costs 11 bytes because it is sign-extended to a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, grade_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, stackSize_);
      size += pb::CodedOutputStream.ComputeEnumSize(4, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, maxWorkers_);
      if (longDescription_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, longDescription_); }
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Room other = obj as Room;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!grade_.Equals(other.grade_)) return false;
      if (!stackSize_.Equals(other.stackSize_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!maxWorkers_.Equals(other.maxWorkers_)) return false;
      if (!object.Equals(longDescription_, other.longDescription_)) return false;
      // Once all six fields match, the outcome is left to ExtendableMessageLite's Equals.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("grade", true, grade_, writer);
      PrintField("stack_size", true, stackSize_, writer);
      PrintField("type", true, type_, writer);
      PrintField("max_workers", true, maxWorkers_, writer);
      // The presence flag is false for a null description, matching WriteTo, which omits field 6
      // in that case.
      PrintField("long_description", longDescription_ != null, longDescription_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
