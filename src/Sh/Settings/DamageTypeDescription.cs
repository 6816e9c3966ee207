/*
 * Describes a damage type with an optional icon string and an optional name string, and moves
 * these three fields through the protocol buffer wire format. The enum starts at UNKNOWN_DAMAGE in
 * every construction path and is always written, while each string is written, sized and printed
 * only when it is non-null. Equals compares all three fields in declaration order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DamageTypeDescription : pb::GeneratedMessageLite<DamageTypeDescription> {
    private static readonly DamageTypeDescription defaultInstance = new DamageTypeDescription();

    /// <summary>
    /// This initializer gives the default instance and the stream constructor UNKNOWN_DAMAGE until
    /// tag 8 is read.
    /// </summary>
    private global::Sh.Settings.DamageType damageType_ = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE;
    private string icon_;
    private string name_;

    private DamageTypeDescription() {
    }

    public DamageTypeDescription(
        global::Sh.Settings.DamageType damageType = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE,
        string icon = null,
        string name = null) {
      this.damageType_ = damageType;
      this.icon_ = icon;
      this.name_ = name;
    }

    public DamageTypeDescription(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint, and tags 18 and 26 are fields 2 and 3 as
          // length-delimited strings; a later occurrence of a tag overwrites the earlier value.
          case 8: { input.ReadEnum(ref damageType_); break; }
          case 18: { input.ReadString(out icon_); break; }
          case 26: { input.ReadString(out name_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DamageTypeDescription(input, extensionRegistry);
    }

    public static DamageTypeDescription DefaultInstance { get { return defaultInstance; } }
    public override DamageTypeDescription DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.DamageType DamageType { get { return damageType_; } }
    public string Icon { get { return icon_; } }
    public string Name { get { return name_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The enum is passed both as its integer value and as the typed value, and it is written
      // even when it is UNKNOWN_DAMAGE.
      output.WriteEnum(1, (int) damageType_, damageType_);
      if (icon_ != null) { output.WriteString(2, icon_); }
      if (name_ != null) { output.WriteString(3, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Mirrors WriteTo field by field: the enum always counts and each string counts only when
      // non-null, so the sum equals the bytes WriteTo produces.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) damageType_);
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, icon_); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, name_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DamageTypeDescription other = obj as DamageTypeDescription;
      if (other == null) return false;
      if (!damageType_.Equals(other.damageType_)) return false;
      // object.Equals handles null, so two null icons or two null names compare equal, while a
      // null against a set string compares unequal.
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage_type", true, damageType_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code
