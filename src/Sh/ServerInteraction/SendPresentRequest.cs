/*
 * Describes a present-sending request, carried as BaseRequest extension 808: a present id, a
 * recipient id, a visibility state enum and an optional description. The stream constructor fills
 * fields 1 to 4 from their tags. WriteTo emits them in field order, guarding the description with
 * a null check. CalcSerializedSize adds up the same four terms, so SerializedSize and the written
 * length agree. HasDescription exposes the one field whose absence is tracked.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendPresentRequest : pb::GeneratedMessageLite<SendPresentRequest> {
    private static readonly SendPresentRequest defaultInstance = new SendPresentRequest();
    public const int CmdFieldNumber = 808;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendPresentRequest> Cmd;
    static SendPresentRequest() {
      // Reading Social.Descriptor triggers that class's static initialization ahead of this type's
      // first use.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int presentId_;
    private int recipientId_;
    /// <summary>
    /// Defaults to ALL_CHARACTERS, the value kept by the default instance and by a stream with no
    /// tag 24.
    /// </summary>
    private global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState visibilityState_ = global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState.ALL_CHARACTERS;
    private string description_;

    /// <summary>
    /// Only defaultInstance is built this way; every field keeps its initializer.
    /// </summary>
    private SendPresentRequest() {
    }

    public SendPresentRequest(
        int presentId = 0,
        int recipientId = 0,
        global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState visibilityState = global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState.ALL_CHARACTERS,
        string description = null) {
      this.presentId_ = presentId;
      this.recipientId_ = recipientId;
      this.visibilityState_ = visibilityState;
      this.description_ = description;
    }

    public SendPresentRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tags 8, 16 and 24 are fields 1 to 3 as varints, and 34 is field 4, length-delimited. A
      // repeated tag overwrites the earlier value.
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
          case 8: { input.ReadInt32(out presentId_); break; }
          case 16: { input.ReadInt32(out recipientId_); break; }
          case 24: { input.ReadEnum(ref visibilityState_); break; }
          case 34: { input.ReadString(out description_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SendPresentRequest(input, extensionRegistry);
    }

    public static SendPresentRequest DefaultInstance { get { return defaultInstance; } }
    public override SendPresentRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int PresentId { get { return presentId_; } }
    public int RecipientId { get { return recipientId_; } }
    public global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState VisibilityState { get { return visibilityState_; } }
    /// <summary>
    /// True for an empty description too; only null counts as missing.
    /// </summary>
    public bool HasDescription { get { return description_ != null; } }
    public string Description { get { return description_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, presentId_);
      output.WriteInt32(2, recipientId_);
      output.WriteEnum(3, (int) visibilityState_, visibilityState_);
      // Field 4 is written only when set, so a request without a description consists of just the
      // three varint fields.
      if (description_ != null) { output.WriteString(4, description_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // For example, present id 5 adds 2 bytes and recipient id 300 adds 3, because 300 needs two
      // varint bytes. A description of "hi" adds 4.
      size += pb::CodedOutputStream.ComputeInt32Size(1, presentId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, recipientId_);
      size += pb::CodedOutputStream.ComputeEnumSize(3, (int) visibilityState_);
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, description_); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, so any two requests that Equals calls equal also hash alike.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SendPresentRequest other = obj as SendPresentRequest;
      if (other == null) return false;
      if (!presentId_.Equals(other.presentId_)) return false;
      if (!recipientId_.Equals(other.recipientId_)) return false;
      if (!visibilityState_.Equals(other.visibilityState_)) return false;
      // Compares all four fields by value; a null description and an empty one are unequal.
      if (!object.Equals(description_, other.description_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("present_id", true, presentId_, writer);
      PrintField("recipient_id", true, recipientId_, writer);
      PrintField("visibility_state", true, visibilityState_, writer);
      PrintField("description", description_ != null, description_, writer);
    }
  }
}

#endregion Designer generated code
