/*
 * Names one equipment parameter by a type from a five-value enum and an integer id, and can carry
 * extension fields beyond those two. Parsing reads the regular fields and hands every other tag to
 * ParseUnknownField along with the extension registry. Writing and sizing add the extension
 * content after the regular fields. Equals and PrintTo finish in the base class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ParameterEntry : pb::ExtendableMessageLite<ParameterEntry> {
    private static readonly ParameterEntry defaultInstance = new ParameterEntry();
    static ParameterEntry() {
      object.ReferenceEquals(global::Sh.Settings.Proto.EquipmentParameters.Descriptor, null);
    }

    /// <summary>
    /// UNKNOWN_PARAMETER is the 0 member, and the initializer also covers the stream constructor,
    /// so a message with no field 1 reports it.
    /// </summary>
    private global::Sh.Settings.ParameterEntry.Types.Type type_ = global::Sh.Settings.ParameterEntry.Types.Type.UNKNOWN_PARAMETER;
    private int id_;

    private ParameterEntry() {
    }

    public ParameterEntry(
        global::Sh.Settings.ParameterEntry.Types.Type type = global::Sh.Settings.ParameterEntry.Types.Type.UNKNOWN_PARAMETER,
        int id = 0) {
      this.type_ = type;
      this.id_ = id;
    }

    public ParameterEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // 8 is field 1 and 16 is field 2, both varints; an extension field's tag reaches the
          // default branch and goes to ParseUnknownField with the registry.
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadInt32(out id_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ParameterEntry(input, extensionRegistry);
    }

    public static ParameterEntry DefaultInstance { get { return defaultInstance; } }
    public override ParameterEntry DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        UNKNOWN_PARAMETER = 0,
        STAT_PARAMETER = 1,
        ABILITY_PARAMETER = 2,
        DAMAGE_PARAMETER = 3,
        TIME_REDUCTION_PARAMETER = 4,
      }

    }
    #endregion

    public global::Sh.Settings.ParameterEntry.Types.Type Type { get { return type_; } }
    public int Id { get { return id_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The extension writer is created before any output; WriteUntil then emits the stored
      // extensions numbered below the value passed, after fields 1 and 2.
      pb::ExtendableMessageLite<ParameterEntry>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteEnum(1, (int) type_, type_);
      output.WriteInt32(2, id_);
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, id_);
      // Extension bytes must be counted here as well, or the size would fall short of what WriteTo
      // emits.
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ParameterEntry other = obj as ParameterEntry;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!id_.Equals(other.id_)) return false;
      // Once type and id match, the base class settles the rest, so entries with the same type and
      // id can still differ in their extensions.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("id", true, id_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
