/*
 * Pairs a UnitStat type with an optional icon and name as an immutable protocol buffer message.
 * The type has no presence flag and starts at UNKNOWN_UNIT_STAT, so it is always written, counted
 * and printed. The two strings are skipped whenever they are null. Values come in through either
 * constructor and go out through WriteTo, whose length CalcSerializedSize mirrors field for field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitStatDescription : pb::GeneratedMessageLite<UnitStatDescription> {
    private static readonly UnitStatDescription defaultInstance = new UnitStatDescription();

    /// <summary>
    /// Shared default for the private constructor and the optional argument, so a stream without
    /// field 1 leaves the type at UNKNOWN_UNIT_STAT.
    /// </summary>
    private global::Sh.Settings.UnitStat type_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;
    private string icon_;
    private string name_;

    private UnitStatDescription() {
    }

    public UnitStatDescription(
        global::Sh.Settings.UnitStat type = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT,
        string icon = null,
        string name = null) {
      this.type_ = type;
      this.icon_ = icon;
      this.name_ = name;
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint enum, and 18 and 26 are fields 2 and 3 as strings. Tag 0
    /// throws, and an end-group tag ends the read early.
    /// </summary>
    public UnitStatDescription(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref type_); break; }
          case 18: { input.ReadString(out icon_); break; }
          case 26: { input.ReadString(out name_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitStatDescription(input, extensionRegistry);
    }

    public static UnitStatDescription DefaultInstance { get { return defaultInstance; } }
    public override UnitStatDescription DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.UnitStat Type { get { return type_; } }
    public string Icon { get { return icon_; } }
    public string Name { get { return name_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) type_, type_);
      if (icon_ != null) { output.WriteString(2, icon_); }
      if (name_ != null) { output.WriteString(3, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The enum adds one tag byte plus the varint of its integer value on every call, whatever
      // the type is.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, icon_); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, name_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// The type compares by enum value and the strings through object.Equals, where two nulls are
    /// equal.
    /// </summary>
    public override bool Equals(object obj) {
      UnitStatDescription other = obj as UnitStatDescription;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code
