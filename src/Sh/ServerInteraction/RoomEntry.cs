/*
 * Holds one room placement as five ints: id, grade, stack size, x and y. The message can also
 * carry extensions. All five ints are always written in field order 1 to 5, followed by any
 * extensions held by the base class. The size calculation adds the base class's extension size to
 * match. The class has no Cmd or Ext hook of its own, and here it serves as the element type of
 * ScoutPlayerResponse's rooms list. A nested BuildType enum with values 1 to 3 is declared
 * alongside it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RoomEntry : pb::ExtendableMessageLite<RoomEntry> {
    /// <summary>
    /// Built through the public constructor with every argument left at 0, since the class has no
    /// private parameterless constructor.
    /// </summary>
    private static readonly RoomEntry defaultInstance = new RoomEntry();


    private int id_;
    private int grade_;
    private int stackSize_;
    private int x_;
    private int y_;

    public RoomEntry(
        int id = 0,
        int grade = 0,
        int stackSize = 0,
        int x = 0,
        int y = 0) {
      this.id_ = id;
      this.grade_ = grade;
      this.stackSize_ = stackSize;
      this.x_ = x;
      this.y_ = y;
    }

    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5, all varints. Any other valid tag goes to
    /// ParseUnknownField together with the registry.
    /// </summary>
    public RoomEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out grade_); break; }
          case 24: { input.ReadInt32(out stackSize_); break; }
          case 32: { input.ReadInt32(out x_); break; }
          case 40: { input.ReadInt32(out y_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RoomEntry(input, extensionRegistry);
    }

    public static RoomEntry DefaultInstance { get { return defaultInstance; } }
    public override RoomEntry DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>The room's settings article: its id, grade and stack size.</summary>
    public int Id { get { return id_; } }
    public int Grade { get { return grade_; } }
    public int StackSize { get { return stackSize_; } }
    /// <summary>The room's place on the location: the cell of its left end.</summary>
    public int X { get { return x_; } }
    public int Y { get { return y_; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum BuildType {
        NORMAL = 1,
        FORCE = 2,
        FORCE_FREE = 3,
      }

    }
    #endregion


    public override void WriteTo(pb::ICodedOutputStream output) {
      // The extension writer is created before the regular fields are written, so it can emit
      // extensions after them. WriteUntil with 536870912, one past the largest legal field number
      // of 536870911, writes every remaining extension.
      pb::ExtendableMessageLite<RoomEntry>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteInt32(1, id_);
      output.WriteInt32(2, grade_);
      output.WriteInt32(3, stackSize_);
      output.WriteInt32(4, x_);
      output.WriteInt32(5, y_);
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: id 7, grade 2, stack size 1, x 10 and y 3 each take one tag byte plus one varint
      // byte, 10 bytes before extensions. A coordinate of 128 or more needs a second varint byte.
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, grade_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, stackSize_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, x_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, y_);
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RoomEntry other = obj as RoomEntry;
      if (other == null) return false;
      // The five ints are compared first. Only when all of them match is base.Equals called for
      // the rest of the comparison.
      if (id_ != other.id_ || grade_ != other.grade_ || stackSize_ != other.stackSize_ || x_ != other.x_ || y_ != other.y_) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("grade", true, grade_, writer);
      PrintField("stack_size", true, stackSize_, writer);
      PrintField("x", true, x_, writer);
      PrintField("y", true, y_, writer);
      // Base PrintTo runs last, after the five fields have been printed.
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
