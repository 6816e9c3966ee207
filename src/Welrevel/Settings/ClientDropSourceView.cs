/*
 * Immutable protocol buffer message with one optional string in field 1, read through TitleLid. An
 * instance comes from one of three places: the value constructor, the stream constructor (which
 * Create exposes), or the shared DefaultInstance. WriteTo, CalcSerializedSize and PrintTo all
 * treat a null string as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClientDropSourceView : pb::GeneratedMessageLite<ClientDropSourceView> {
    /// <summary>
    /// Built with the private constructor, so TitleLid is null and this instance serializes to zero
    /// bytes.
    /// </summary>
    private static readonly ClientDropSourceView defaultInstance = new ClientDropSourceView();

    private string titleLid_;

    private ClientDropSourceView() {
    }

    public ClientDropSourceView(
        string titleLid = null) {
      this.titleLid_ = titleLid;
    }

    /// <summary>
    /// Reads tags until the stream ends. Tag 10 is field 1 with wire type 2 (length-delimited). Tag
    /// 0 is never a valid field key and throws. An end-group tag stops reading when this message is
    /// nested as a group. Every other tag goes to ParseUnknownField. If field 1 repeats, the later
    /// value overwrites the earlier one.
    /// </summary>
    public ClientDropSourceView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { input.ReadString(out titleLid_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClientDropSourceView(input, extensionRegistry);
    }

    public static ClientDropSourceView DefaultInstance { get { return defaultInstance; } }
    public override ClientDropSourceView DefaultInstanceForType { get { return DefaultInstance; } }

    public string TitleLid { get { return titleLid_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only null is skipped; an empty string is still written as a tag byte plus a zero length,
      // two bytes in all.
      if (titleLid_ != null) { output.WriteString(1, titleLid_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (titleLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, titleLid_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClientDropSourceView other = obj as ClientDropSourceView;
      if (other == null) return false;
      if (!object.Equals(titleLid_, other.titleLid_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("title_lid", titleLid_ != null, titleLid_, writer);
    }
  }
}

#endregion Designer generated code
