/*
 * Immutable message pairing an int id with an optional UI hex colour string, parsed from and
 * written to the protocol buffer wire format. The stream constructor fills the fields as tags
 * arrive, and WriteTo and CalcSerializedSize must list the same fields in the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanColor : pb::GeneratedMessageLite<ClanColor> {
    private static readonly ClanColor defaultInstance = new ClanColor();

    private int id_;
    /// <summary>
    /// Null means the field was absent. The stream constructor leaves it null unless tag 18
    /// appears, and WriteTo, the size count and PrintTo all skip it then.
    /// </summary>
    private string uiHexColor_;

    private ClanColor() {
    }

    public ClanColor(
        int id = 0,
        string uiHexColor = null) {
      this.id_ = id;
      this.uiHexColor_ = uiHexColor;
    }

    public ClanColor(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint and tag 18 is field 2, length-delimited. The id is kept
          // as read, with no range check.
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out uiHexColor_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanColor(input, extensionRegistry);
    }

    public static ClanColor DefaultInstance { get { return defaultInstance; } }
    public override ClanColor DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string UiHexColor { get { return uiHexColor_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (uiHexColor_ != null) { output.WriteString(2, uiHexColor_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Must mirror the null check in WriteTo, or SerializedSize would disagree with the bytes
      // actually written.
      if (uiHexColor_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, uiHexColor_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanColor other = obj as ClanColor;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two null strings as equal and a null string against a non-null one as
      // unequal.
      if (!object.Equals(uiHexColor_, other.uiHexColor_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("ui_hex_color", uiHexColor_ != null, uiHexColor_, writer);
    }
  }
}

#endregion Designer generated code
