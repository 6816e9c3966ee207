/*
 * Describes a craft piece with an id, four optional strings, a Rarity and a display flag, numbered
 * 1 to 7 in that order. Strings use null for absence. The id, rarity and flag have no presence
 * tracking and are always written, so a default piece still serializes fields 1, 6 and 7. The
 * parsing constructor, WriteTo, CalcSerializedSize, Equals and PrintTo all follow the same field
 * list and must be changed together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CraftPiece : pb::GeneratedMessageLite<CraftPiece> {
    private static readonly CraftPiece defaultInstance = new CraftPiece();

    private int id_;
    private string name_;
    private string shortDescription_;
    private string howToGetDescription_;
    private string icon_;
    /// <summary>
    /// Set here so that every construction path, including parsing a stream without tag 48, starts
    /// from COMMON.
    /// </summary>
    private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;
    private bool showInCraftDialog_;

    private CraftPiece() {
    }

    /// <summary>
    /// Every parameter is optional. Omitted strings stay null and so are left out of the output.
    /// </summary>
    public CraftPiece(
        int id = 0,
        string name = null,
        string shortDescription = null,
        string howToGetDescription = null,
        string icon = null,
        global::Sh.Settings.Rarity rarity = global::Sh.Settings.Rarity.COMMON,
        bool showInCraftDialog = false) {
      this.id_ = id;
      this.name_ = name;
      this.shortDescription_ = shortDescription;
      this.howToGetDescription_ = howToGetDescription;
      this.icon_ = icon;
      this.rarity_ = rarity;
      this.showInCraftDialog_ = showInCraftDialog;
    }

    public CraftPiece(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // The tags for string fields 2 to 5 are 18, 26, 34 and 42, from field << 3 | 2. The
          // varint fields use field << 3, giving 8, 48 and 56.
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out name_); break; }
          case 26: { input.ReadString(out shortDescription_); break; }
          case 34: { input.ReadString(out howToGetDescription_); break; }
          case 42: { input.ReadString(out icon_); break; }
          case 48: { input.ReadEnum(ref rarity_); break; }
          case 56: { input.ReadBool(out showInCraftDialog_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CraftPiece(input, extensionRegistry);
    }

    public static CraftPiece DefaultInstance { get { return defaultInstance; } }
    public override CraftPiece DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string Name { get { return name_; } }
    public string ShortDescription { get { return shortDescription_; } }
    public string HowToGetDescription { get { return howToGetDescription_; } }
    public string Icon { get { return icon_; } }
    public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }
    public bool ShowInCraftDialog { get { return showInCraftDialog_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (name_ != null) { output.WriteString(2, name_); }
      if (shortDescription_ != null) { output.WriteString(3, shortDescription_); }
      if (howToGetDescription_ != null) { output.WriteString(4, howToGetDescription_); }
      if (icon_ != null) { output.WriteString(5, icon_); }
      // Both the int value and the enum are passed to WriteEnum. Only the int form is used for the
      // size in CalcSerializedSize.
      output.WriteEnum(6, (int) rarity_, rarity_);
      // A false flag is still written, as tag 56 followed by a single 0 byte.
      output.WriteBool(7, showInCraftDialog_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      // For example, take id 5, name "ab", the other strings null, and a rarity whose number fits
      // in one byte. The result is 2 + 4 + 2 + 2 = 10 bytes, where the name costs a tag byte, a
      // length byte and its two characters.
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      if (shortDescription_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, shortDescription_); }
      if (howToGetDescription_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, howToGetDescription_); }
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(5, icon_); }
      size += pb::CodedOutputStream.ComputeEnumSize(6, (int) rarity_);
      size += pb::CodedOutputStream.ComputeBoolSize(7, showInCraftDialog_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CraftPiece other = obj as CraftPiece;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two nulls as equal and a null against a string as unequal, so
      // presence is part of equality.
      if (!object.Equals(name_, other.name_)) return false;
      if (!object.Equals(shortDescription_, other.shortDescription_)) return false;
      if (!object.Equals(howToGetDescription_, other.howToGetDescription_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!rarity_.Equals(other.rarity_)) return false;
      if (!showInCraftDialog_.Equals(other.showInCraftDialog_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // Optional strings print only when non-null, while id, rarity and the flag always print.
      PrintField("name", name_ != null, name_, writer);
      PrintField("short_description", shortDescription_ != null, shortDescription_, writer);
      PrintField("how_to_get_description", howToGetDescription_ != null, howToGetDescription_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("rarity", true, rarity_, writer);
      PrintField("show_in_craft_dialog", true, showInCraftDialog_, writer);
    }
  }
}

#endregion Designer generated code
