/*
 * Holds an integer id and an optional string, LID, and converts them to and from the protocol
 * buffer wire format. A null LID marks the string as absent. WriteTo, CalcSerializedSize and
 * PrintTo all check for that null in the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Questions : pb::GeneratedMessageLite<Questions> {
    private static readonly Questions defaultInstance = new Questions();

    private int id_;
    /// <summary>
    /// Stays null unless a value is passed in or a tag-18 field is read.
    /// </summary>
    private string lID_;

    private Questions() {
    }

    public Questions(
        int id = 0,
        string lID = null) {
      this.id_ = id;
      // Unlike the list fields in other messages, a null string is stored as null with no fallback
      // value.
      this.lID_ = lID;
    }

    public Questions(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 18 is field 2 as a length-delimited string, (2 << 3) | 2. An empty string read
          // here is not null, so it will be written back.
          case 18: { input.ReadString(out lID_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Questions(input, extensionRegistry);
    }

    public static Questions DefaultInstance { get { return defaultInstance; } }
    public override Questions DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string LID { get { return lID_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // Field 2 is omitted only when LID is null; an empty string is still written as a
      // zero-length field.
      if (lID_ != null) { output.WriteString(2, lID_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // A string costs its tag, a length prefix and its bytes. Id 1 with a five-character ASCII
      // LID gives 2 + (1 + 1 + 5) = 9 bytes.
      if (lID_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, lID_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Questions other = obj as Questions;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals makes two null LIDs equal and compares non-null ones as strings.
      if (!object.Equals(lID_, other.lID_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // The presence flag is false when LID is null.
      PrintField("LID", lID_ != null, lID_, writer);
    }
  }
}

#endregion Designer generated code
