/*
 * Identifies one rune by its id and the id of its group, as a two-field protobuf-lite message. It
 * is parsed from tags 8 and 16 and written back as fields 1 and 2 in the same order. RuneSettings
 * passes DefaultInstance to ReadMessageArray when it parses its list of runes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Rune : pb::GeneratedMessageLite<Rune> {
    /// <summary>
    /// Shared empty rune with both ids 0, built through the private constructor.
    /// </summary>
    private static readonly Rune defaultInstance = new Rune();

    private int id_;
    private int groupId_;

    private Rune() {
    }

    public Rune(
        int id = 0,
        int groupId = 0) {
      this.id_ = id;
      this.groupId_ = groupId;
    }

    /// <summary>
    /// Stops at the end of the stream or at an end-group tag. A second tag 8 or 16 overwrites the
    /// earlier value, and tag 0 throws because field number 0 is invalid.
    /// </summary>
    public Rune(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 16: { input.ReadInt32(out groupId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Rune(input, extensionRegistry);
    }

    public static Rune DefaultInstance { get { return defaultInstance; } }
    public override Rune DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int GroupId { get { return groupId_; } }

    /// <summary>
    /// Both fields are written even when zero. Example: id 3 and groupId 7 encode as tag 8, 3, tag
    /// 16, 7, which is four bytes; CalcSerializedSize must report the same total.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteInt32(2, groupId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, groupId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Rune other = obj as Rune;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!groupId_.Equals(other.groupId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("group_id", true, groupId_, writer);
    }
  }
}

#endregion Designer generated code
