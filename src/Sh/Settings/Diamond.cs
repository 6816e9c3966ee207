/*
 * Message for a diamond with an int id, an optional nested SkusInfo and optional name and
 * description strings. For the reference fields, presence simply means non-null: HasName and
 * HasDescription test for null. WriteTo, CalcSerializedSize and PrintTo skip null fields, while id
 * is always written. Fields missing from the input stay null, or 0 for id, and Equals compares all
 * four with null-aware object.Equals.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Diamond : pb::GeneratedMessageLite<Diamond> {
    private static readonly Diamond defaultInstance = new Diamond();

    private int id_;
    private global::Sh.Settings.SkusInfo skusInfo_;
    private string name_;
    private string description_;

    private Diamond() {
    }

    public Diamond(
        int id = 0,
        global::Sh.Settings.SkusInfo skusInfo = null,
        string name = null,
        string description = null) {
      this.id_ = id;
      // Values are stored as given; null means the field is absent and is left out of the output.
      this.skusInfo_ = skusInfo;
      this.name_ = name;
      this.description_ = description;
    }

    public Diamond(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 18 is (2 << 3) | 2, a length-delimited SkusInfo parsed with its DefaultInstance as
          // prototype; a repeated occurrence replaces the earlier one.
          case 18: { skusInfo_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
          // Tags 26 and 34 are fields 3 and 4 with wire type 2, i.e. length-delimited strings.
          case 26: { input.ReadString(out name_); break; }
          case 34: { input.ReadString(out description_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Diamond(input, extensionRegistry);
    }

    public static Diamond DefaultInstance { get { return defaultInstance; } }
    public override Diamond DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public global::Sh.Settings.SkusInfo SkusInfo { get { return skusInfo_; } }
    public bool HasName { get { return name_ != null; } }
    public string Name { get { return name_; } }
    public bool HasDescription { get { return description_ != null; } }
    public string Description { get { return description_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // These null checks must match the ones in CalcSerializedSize, or SerializedSize would
      // disagree with the bytes written.
      if (skusInfo_ != null) { output.WriteMessage(2, skusInfo_); }
      if (name_ != null) { output.WriteString(3, name_); }
      if (description_ != null) { output.WriteString(4, description_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (skusInfo_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, skusInfo_); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, name_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, description_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Diamond other = obj as Diamond;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two nulls as equal and a null against a value as unequal.
      if (!object.Equals(skusInfo_, other.skusInfo_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // The null test on each reference field is passed as its presence argument.
      PrintField("skus_info", skusInfo_ != null, skusInfo_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("description", description_ != null, description_, writer);
    }
  }
}

#endregion Designer generated code
