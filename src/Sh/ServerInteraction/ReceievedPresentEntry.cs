/*
 * Describes one received present as a protobuf lite message: an entry id, a present id, an
 * optional sender with clan info, a visibility setting, a send time and an optional description.
 * Its int and enum fields have no presence flags, so WriteTo and CalcSerializedSize always emit
 * them, Equals always compares them and PrintTo always prints them. Only sender_ and description_
 * use null to mean absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReceievedPresentEntry : pb::GeneratedMessageLite<ReceievedPresentEntry> {
    private static readonly ReceievedPresentEntry defaultInstance = new ReceievedPresentEntry();
    static ReceievedPresentEntry() {
      // Reading Notifications.Descriptor makes the runtime initialize Notifications' static state
      // before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private int entryId_;
    private int presentId_;
    private global::Sh.ServerInteraction.CharacterWithClanInfo sender_;
    /// <summary>
    /// The field initializer runs before every constructor body, so the default and parsed
    /// instances start at ALL_CHARACTERS rather than 0, a value that VisibilityState does not name.
    /// </summary>
    private global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState visibilityState_ = global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState.ALL_CHARACTERS;
    private int sendTime_;
    private string description_;

    private ReceievedPresentEntry() {
    }

    /// <summary>
    /// Every numeric argument defaults to 0 and is stored as given, while a null sender or
    /// description leaves that field absent.
    /// </summary>
    public ReceievedPresentEntry(
        int entryId = 0,
        int presentId = 0,
        global::Sh.ServerInteraction.CharacterWithClanInfo sender = null,
        global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState visibilityState = global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState.ALL_CHARACTERS,
        int sendTime = 0,
        string description = null) {
      this.entryId_ = entryId;
      this.presentId_ = presentId;
      this.sender_ = sender;
      this.visibilityState_ = visibilityState;
      this.sendTime_ = sendTime;
      this.description_ = description;
    }

    /// <summary>
    /// Tags are the field number times 8 plus the wire type. Tags 26 and 50 are fields 3 and 6,
    /// both length-delimited, while 8, 16, 32 and 40 are varints for fields 1, 2, 4 and 5. A field
    /// missing from the stream keeps its initial value.
    /// </summary>
    public ReceievedPresentEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out entryId_); break; }
          case 16: { input.ReadInt32(out presentId_); break; }
          case 26: { sender_ = input.ReadMessage(global::Sh.ServerInteraction.CharacterWithClanInfo.DefaultInstance, extensionRegistry); break; }
          // Passed by ref, so the reader updates the existing field, which already holds
          // ALL_CHARACTERS from the initializer.
          case 32: { input.ReadEnum(ref visibilityState_); break; }
          case 40: { input.ReadInt32(out sendTime_); break; }
          case 50: { input.ReadString(out description_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ReceievedPresentEntry(input, extensionRegistry);
    }

    public static ReceievedPresentEntry DefaultInstance { get { return defaultInstance; } }
    public override ReceievedPresentEntry DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values 1 and 2 travel on the wire as field 4's varint, through the int cast in WriteEnum
      /// and ComputeEnumSize.
      /// </summary>
      public enum VisibilityState {
        ALL_CHARACTERS = 1,
        ONLY_RECIPIENT = 2,
      }

    }
    #endregion

    public int EntryId { get { return entryId_; } }
    public int PresentId { get { return presentId_; } }
    public global::Sh.ServerInteraction.CharacterWithClanInfo Sender { get { return sender_; } }
    public global::Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState VisibilityState { get { return visibilityState_; } }
    public int SendTime { get { return sendTime_; } }
    public bool HasDescription { get { return description_ != null; } }
    public string Description { get { return description_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // These fields are written even when they are 0. An entry built with all defaults still
      // costs 2 bytes each for fields 1, 2, 4 and 5, 8 bytes in all.
      output.WriteInt32(1, entryId_);
      output.WriteInt32(2, presentId_);
      if (sender_ != null) { output.WriteMessage(3, sender_); }
      output.WriteEnum(4, (int) visibilityState_, visibilityState_);
      output.WriteInt32(5, sendTime_);
      if (description_ != null) { output.WriteString(6, description_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, entryId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, presentId_);
      if (sender_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, sender_); }
      // The enum is sized by its int value, so ONLY_RECIPIENT (2) takes 1 tag byte plus 1 value
      // byte.
      size += pb::CodedOutputStream.ComputeEnumSize(4, (int) visibilityState_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, sendTime_);
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, description_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ReceievedPresentEntry other = obj as ReceievedPresentEntry;
      if (other == null) return false;
      if (!entryId_.Equals(other.entryId_)) return false;
      if (!presentId_.Equals(other.presentId_)) return false;
      // The senders are compared through object.Equals, so two null senders match and two non-null
      // ones are compared by their own Equals.
      if (!object.Equals(sender_, other.sender_)) return false;
      if (!visibilityState_.Equals(other.visibilityState_)) return false;
      if (!sendTime_.Equals(other.sendTime_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("entry_id", true, entryId_, writer);
      PrintField("present_id", true, presentId_, writer);
      PrintField("sender", sender_ != null, sender_, writer);
      PrintField("visibility_state", true, visibilityState_, writer);
      PrintField("send_time", true, sendTime_, writer);
      PrintField("description", description_ != null, description_, writer);
    }
  }
}

#endregion Designer generated code
