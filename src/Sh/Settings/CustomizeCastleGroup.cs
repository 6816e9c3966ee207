/*
 * Holds a castle customization group, with an int id in field 1 and an optional name-lid string in
 * field 2, as an immutable protocol buffer message that the stream constructor decodes and WriteTo
 * encodes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CustomizeCastleGroup : pb::GeneratedMessageLite<CustomizeCastleGroup> {
    private static readonly CustomizeCastleGroup defaultInstance = new CustomizeCastleGroup();

    private int id_;
    private string nameLid_;

    private CustomizeCastleGroup() {
    }

    public CustomizeCastleGroup(
        int id = 0,
        string nameLid = null) {
      this.id_ = id;
      this.nameLid_ = nameLid;
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint and 18 is field 2 length-delimited. Other tags go to
    /// ParseUnknownField, tag 0 throws, and an end-group tag stops parsing.
    /// </summary>
    public CustomizeCastleGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 18: { input.ReadString(out nameLid_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CustomizeCastleGroup(input, extensionRegistry);
    }

    public static CustomizeCastleGroup DefaultInstance { get { return defaultInstance; } }
    public override CustomizeCastleGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string NameLid { get { return nameLid_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is written even when 0, and the name lid only when non-null, so a group with id 0
      // and no name still encodes 2 bytes.
      output.WriteInt32(1, id_);
      if (nameLid_ != null) { output.WriteString(2, nameLid_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Mirrors WriteTo. For id 7 and no name lid the result is one tag byte plus one value byte, 2
    /// in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (nameLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, nameLid_); }
      return size;
    }

    /// <summary>
    /// Constant hash; Equals alone decides equality.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Equal only when the ids match and the name lids are both null or equal strings.
    /// </summary>
    public override bool Equals(object obj) {
      CustomizeCastleGroup other = obj as CustomizeCastleGroup;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(nameLid_, other.nameLid_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("name_lid", nameLid_ != null, nameLid_, writer);
    }
  }
}

#endregion Designer generated code
