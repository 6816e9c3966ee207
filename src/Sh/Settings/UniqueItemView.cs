/*
 * Carries four optional display strings for an item view as an immutable protocol buffer message.
 * A field is present exactly when its string is not null. The Has properties, WriteTo,
 * CalcSerializedSize and PrintTo all use that same null test, so a null field is neither written,
 * counted nor printed. Parsing fills fields from a coded stream and leaves unread ones null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UniqueItemView : pb::GeneratedMessageLite<UniqueItemView> {
    /// <summary>
    /// All four strings are null here, so the default instance serializes to zero bytes.
    /// </summary>
    private static readonly UniqueItemView defaultInstance = new UniqueItemView();

    private string titleFormat_;
    private string video_;
    private string image_;
    private string tooltipLid_;

    private UniqueItemView() {
    }

    public UniqueItemView(
        string titleFormat = null,
        string video = null,
        string image = null,
        string tooltipLid = null) {
      this.titleFormat_ = titleFormat;
      this.video_ = video;
      this.image_ = image;
      this.tooltipLid_ = tooltipLid;
    }

    /// <summary>
    /// Fields 1 to 4 are all length-delimited strings, giving tags 10, 18, 26 and 34 (field
    /// &lt;&lt; 3 | 2). A later copy of the same tag replaces the earlier string.
    /// </summary>
    public UniqueItemView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { input.ReadString(out titleFormat_); break; }
          case 18: { input.ReadString(out video_); break; }
          case 26: { input.ReadString(out image_); break; }
          case 34: { input.ReadString(out tooltipLid_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UniqueItemView(input, extensionRegistry);
    }

    public static UniqueItemView DefaultInstance { get { return defaultInstance; } }
    public override UniqueItemView DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Presence comes from null rather than a separate flag. So a constructor argument left null
    /// and a stream that lacks the field give the same result.
    /// </summary>
    public bool HasTitleFormat { get { return titleFormat_ != null; } }
    public string TitleFormat { get { return titleFormat_; } }
    public bool HasVideo { get { return video_ != null; } }
    public string Video { get { return video_; } }
    public bool HasImage { get { return image_ != null; } }
    public string Image { get { return image_; } }
    public bool HasTooltipLid { get { return tooltipLid_ != null; } }
    public string TooltipLid { get { return tooltipLid_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (titleFormat_ != null) { output.WriteString(1, titleFormat_); }
      if (video_ != null) { output.WriteString(2, video_); }
      if (image_ != null) { output.WriteString(3, image_); }
      if (tooltipLid_ != null) { output.WriteString(4, tooltipLid_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each present string adds one tag byte, a varint length and its UTF-8 bytes; a
    /// three-character ASCII title adds 1 + 1 + 3 = 5.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (titleFormat_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, titleFormat_); }
      if (video_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, video_); }
      if (image_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, image_); }
      if (tooltipLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, tooltipLid_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares field by field with object.Equals, so two nulls count as equal and the first
    /// mismatch returns false.
    /// </summary>
    public override bool Equals(object obj) {
      UniqueItemView other = obj as UniqueItemView;
      if (other == null) return false;
      if (!object.Equals(titleFormat_, other.titleFormat_)) return false;
      if (!object.Equals(video_, other.video_)) return false;
      if (!object.Equals(image_, other.image_)) return false;
      if (!object.Equals(tooltipLid_, other.tooltipLid_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("title_format", titleFormat_ != null, titleFormat_, writer);
      PrintField("video", video_ != null, video_, writer);
      PrintField("image", image_ != null, image_, writer);
      PrintField("tooltip_lid", tooltipLid_ != null, tooltipLid_, writer);
    }
  }
}

#endregion Designer generated code
