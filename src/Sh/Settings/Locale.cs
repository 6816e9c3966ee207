/*
 * Pairs an int32 id, field 1, with an optional string lid, field 2. An instance is parsed from a
 * coded stream or supplied to the constructor, and is then read only through its properties. The
 * id is always written; lid is written only when non-null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Locale : pb::GeneratedMessageLite<Locale> {
    private static readonly Locale defaultInstance = new Locale();

    private int id_;
    private string lid_;

    private Locale() {
    }

    public Locale(
        int id = 0,
        string lid = null) {
      this.id_ = id;
      this.lid_ = lid;
    }

    public Locale(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 18 = 2 << 3 | 2, a length-delimited UTF-8 string.
          case 18: { input.ReadString(out lid_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Locale(input, extensionRegistry);
    }

    public static Locale DefaultInstance { get { return defaultInstance; } }
    public override Locale DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string Lid { get { return lid_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // A null lid is left out entirely; reading such bytes back gives a null lid again.
      if (lid_ != null) { output.WriteString(2, lid_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Example: id 1 and a 2-byte lid give 2 + (1 + 1 + 2) = 6 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (lid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, lid_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Locale other = obj as Locale;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // object.Equals treats two null lids as equal and compares strings by value.
      if (!object.Equals(lid_, other.lid_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("lid", lid_ != null, lid_, writer);
    }
  }
}

#endregion Designer generated code
