/*
 * Holds one immutable record of two integers, id and ability id, and two optional strings, icon
 * and name, and converts it to and from the protocol buffer wire format. Values are set once, by
 * the constructor with defaults or by the stream constructor, and are only read afterwards.
 * WriteTo, CalcSerializedSize and PrintTo must treat the fields alike, so a null string counts as
 * absent in all three.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PortalSpell : pb::GeneratedMessageLite<PortalSpell> {
    /// <summary>
    /// Built by the private constructor, so both integers are 0 and both strings are null, and it
    /// writes only fields 1 and 2.
    /// </summary>
    private static readonly PortalSpell defaultInstance = new PortalSpell();

    private int id_;
    private int abilityId_;
    private string icon_;
    private string name_;

    private PortalSpell() {
    }

    public PortalSpell(
        int id = 0,
        int abilityId = 0,
        string icon = null,
        string name = null) {
      this.id_ = id;
      this.abilityId_ = abilityId;
      this.icon_ = icon;
      this.name_ = name;
    }

    /// <summary>
    /// Reads tags until the stream ends or an end-group tag closes an enclosing group. Each tag is
    /// the field number shifted left three bits plus the wire type, so 8 is field 1 as a varint and
    /// 26 is field 3 length-delimited. A field seen twice keeps its later value, and unrecognised
    /// tags go to ParseUnknownField.
    /// </summary>
    public PortalSpell(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 would mean field number 0, which the wire format never allows, so parsing
            // stops here.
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
          case 16: { input.ReadInt32(out abilityId_); break; }
          case 26: { input.ReadString(out icon_); break; }
          case 34: { input.ReadString(out name_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PortalSpell(input, extensionRegistry);
    }

    public static PortalSpell DefaultInstance { get { return defaultInstance; } }
    public override PortalSpell DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int AbilityId { get { return abilityId_; } }
    public string Icon { get { return icon_; } }
    public string Name { get { return name_; } }

    /// <summary>
    /// The integers are written even when 0, but a string is written only when it is non-null.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteInt32(2, abilityId_);
      if (icon_ != null) { output.WriteString(3, icon_); }
      if (name_ != null) { output.WriteString(4, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must mirror WriteTo field by field, or the reported size disagrees with the bytes written.
    /// For example, id 5 costs one tag byte plus one varint byte, 2 in all, while a negative id
    /// sign-extends to ten value bytes, 11 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, abilityId_);
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, icon_); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, name_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PortalSpell other = obj as PortalSpell;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!abilityId_.Equals(other.abilityId_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("ability_id", true, abilityId_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code
