/*
 * Carries edits to a clan's description, entry rating and locale id as an immutable message. The
 * message is built from named arguments or parsed from a coded stream. The description is optional
 * and counts as absent when null. Both integers are always serialized, sized and printed, even
 * when zero. Equality compares all three fields by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EditClanInfo : pb::GeneratedMessageLite<EditClanInfo> {
    private static readonly EditClanInfo defaultInstance = new EditClanInfo();

    private string description_;
    private int ratingToEnter_;
    private int localeId_;

    private EditClanInfo() {
    }

    public EditClanInfo(
        string description = null,
        int ratingToEnter = 0,
        int localeId = 0) {
      // A null description means absent: WriteTo, the size count and PrintTo all skip it.
      this.description_ = description;
      this.ratingToEnter_ = ratingToEnter;
      this.localeId_ = localeId;
    }

    public EditClanInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message early, which happens when it is read inside an
            // enclosing group.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1, a length-delimited string. Tags 16 and 24 are fields 2 and 3 as
          // varints (2 << 3 and 3 << 3), and a repeated tag overwrites the earlier value.
          case 10: { input.ReadString(out description_); break; }
          case 16: { input.ReadInt32(out ratingToEnter_); break; }
          case 24: { input.ReadInt32(out localeId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EditClanInfo(input, extensionRegistry);
    }

    public static EditClanInfo DefaultInstance { get { return defaultInstance; } }
    public override EditClanInfo DefaultInstanceForType { get { return DefaultInstance; } }

    public string Description { get { return description_; } }
    public int RatingToEnter { get { return ratingToEnter_; } }
    public int LocaleId { get { return localeId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (description_ != null) { output.WriteString(1, description_); }
      output.WriteInt32(2, ratingToEnter_);
      output.WriteInt32(3, localeId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Worked example: description "ab", rating 100 and locale 1 give (1 + 1 + 2) + (1 + 1) + (1
      // + 1) = 8 bytes. The value 100 fits in one varint byte because it is under 128.
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, description_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, ratingToEnter_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, localeId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EditClanInfo other = obj as EditClanInfo;
      if (other == null) return false;
      // object.Equals compares strings by value, and two null descriptions are equal.
      if (!object.Equals(description_, other.description_)) return false;
      if (!ratingToEnter_.Equals(other.ratingToEnter_)) return false;
      if (!localeId_.Equals(other.localeId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("description", description_ != null, description_, writer);
      PrintField("rating_to_enter", true, ratingToEnter_, writer);
      PrintField("locale_id", true, localeId_, writer);
    }
  }
}

#endregion Designer generated code
