/*
 * Holds one immutable record of three fields for the protocol buffers wire format: an int id, an
 * optional icon name string and an int clan color. The stream constructor fills the fields tag by
 * tag. WriteTo and CalcSerializedSize walk the same three fields in the same order, so the
 * computed size matches the bytes written. Equals and PrintTo treat a null icon name as an absent
 * field. The class exposes only getters, so a value cannot change after construction.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanEmblemBack : pb::GeneratedMessageLite<ClanEmblemBack> {
    /// <summary>
    /// Shared empty instance built through the private constructor, so both ints are 0 and the icon
    /// name is null. Enclosing messages pass it as the prototype when they parse this type.
    /// </summary>
    private static readonly ClanEmblemBack defaultInstance = new ClanEmblemBack();

    private int id_;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalcSerializedSize skip it and PrintTo reports
    /// it as unset. An empty string is not null, so it is still written as a zero-length field 2.
    /// </summary>
    private string iconName_;
    private int clanColor_;

    private ClanEmblemBack() {
    }

    public ClanEmblemBack(
        int id = 0,
        string iconName = null,
        int clanColor = 0) {
      this.id_ = id;
      this.iconName_ = iconName;
      this.clanColor_ = clanColor;
    }

    /// <summary>
    /// Reads tags until ReadTag reports that none are left. A tag is the field number times 8 plus
    /// the wire type: 8 is field 1 as a varint, 18 is field 2 length-delimited, and 24 is field 3
    /// as a varint. A field that appears twice is overwritten, so the last occurrence wins.
    /// </summary>
    public ClanEmblemBack(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 encodes field number 0, which the format never allows, so the stream is
          // rejected.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group. Any other
            // unrecognized tag is handed to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out iconName_); break; }
          case 24: { input.ReadInt32(out clanColor_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanEmblemBack(input, extensionRegistry);
    }

    public static ClanEmblemBack DefaultInstance { get { return defaultInstance; } }
    public override ClanEmblemBack DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string IconName { get { return iconName_; } }
    public int ClanColor { get { return clanColor_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The two ints are written even when they are 0, unlike the icon name. An id of 5 takes one
      // tag byte plus one value byte.
      output.WriteInt32(1, id_);
      if (iconName_ != null) { output.WriteString(2, iconName_); }
      output.WriteInt32(3, clanColor_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Worked example for id 1, iconName "ab" and clanColor 0. Field 1 takes 2 bytes, field 2 takes
    /// 1 tag byte + 1 length byte + 2 characters = 4 bytes, and field 3 takes 2 bytes, for a total
    /// of 8.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (iconName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, iconName_); }
      size += pb::CodedOutputStream.ComputeInt32Size(3, clanColor_);
      return size;
    }

    /// <summary>
    /// Returns the same value for every instance, which keeps it consistent with Equals for any
    /// pair.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanEmblemBack other = obj as ClanEmblemBack;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals is used so that two null names count as equal and a null name never throws.
      if (!object.Equals(iconName_, other.iconName_)) return false;
      if (!clanColor_.Equals(other.clanColor_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("icon_name", iconName_ != null, iconName_, writer);
      PrintField("clan_color", true, clanColor_, writer);
    }
  }
}

#endregion Designer generated code
