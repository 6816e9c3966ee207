/*
 * Holds a news entry as three optional strings, title, description and image, in fields 1 to 3 of
 * a protobuf lite message. Each field is null when absent. WriteTo, CalcSerializedSize, Equals and
 * PrintTo all apply the same per-field null test, so an unset field is never written, counted or
 * printed. The static constructor touches the Festival descriptor so that its static setup runs
 * before this type is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NewsMessage : pb::GeneratedMessageLite<NewsMessage> {
    private static readonly NewsMessage defaultInstance = new NewsMessage();
    static NewsMessage() {
      // The comparison result is discarded; only the access to Festival.Descriptor matters.
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    /// <summary>
    /// Each of the three strings is null until it is set by the constructor or read from the
    /// stream.
    /// </summary>
    private string title_;
    private string description_;
    private string image_;

    private NewsMessage() {
    }

    public NewsMessage(
        string title = null,
        string description = null,
        string image = null) {
      this.title_ = title;
      this.description_ = description;
      this.image_ = image;
    }

    public NewsMessage(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10, 18 and 26 are fields 1, 2 and 3, each length-delimited. A field seen twice
          // keeps its last value.
          case 10: { input.ReadString(out title_); break; }
          case 18: { input.ReadString(out description_); break; }
          case 26: { input.ReadString(out image_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new NewsMessage(input, extensionRegistry);
    }

    public static NewsMessage DefaultInstance { get { return defaultInstance; } }
    public override NewsMessage DefaultInstanceForType { get { return DefaultInstance; } }

    public string Title { get { return title_; } }
    public string Description { get { return description_; } }
    public string Image { get { return image_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields are written in number order, skipping any that are null.
      if (title_ != null) { output.WriteString(1, title_); }
      if (description_ != null) { output.WriteString(2, description_); }
      if (image_ != null) { output.WriteString(3, image_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each set string adds a tag byte, a length varint and its UTF-8 bytes. For example, title
      // "abc" and image "xy" with no description total 5 + 4 = 9.
      if (title_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, title_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, description_); }
      if (image_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, image_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      NewsMessage other = obj as NewsMessage;
      if (other == null) return false;
      // object.Equals treats two nulls as equal, so an unset field matches only another unset
      // field.
      if (!object.Equals(title_, other.title_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      if (!object.Equals(image_, other.image_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The second argument makes PrintField print each string only when it is non-null.
      PrintField("title", title_ != null, title_, writer);
      PrintField("description", description_ != null, description_, writer);
      PrintField("image", image_ != null, image_, writer);
    }
  }
}

#endregion Designer generated code
