/*
 * Asks to claim the reward of one quest, identified by its id, and travels as the Cmd extension of
 * BaseRequest at field number 1051. The quest id is read from and written to field 1 and is always
 * written, even when 0. CalcSerializedSize counts the same bytes WriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClaimQuestRewardRequest : pb::GeneratedMessageLite<ClaimQuestRewardRequest> {
    private static readonly ClaimQuestRewardRequest defaultInstance = new ClaimQuestRewardRequest();
    public const int CmdFieldNumber = 1051;
    /// <summary>
    /// Has no initializer here and is null until something assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClaimQuestRewardRequest> Cmd;
    static ClaimQuestRewardRequest() {
      // Reading QuestCommandMessages.Descriptor makes that type's static initialization run before
      // this class is used; the result is ignored.
      object.ReferenceEquals(global::Sh.ServerInteraction.QuestCommandMessages.Descriptor, null);
    }

    private int questId_;

    private ClaimQuestRewardRequest() {
    }

    public ClaimQuestRewardRequest(
        int questId = 0) {
      this.questId_ = questId;
    }

    public ClaimQuestRewardRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              // An end-group tag ends parsing early without error and leaves questId_ as read so
              // far, or 0 if it was not reached.
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out questId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClaimQuestRewardRequest(input, extensionRegistry);
    }

    public static ClaimQuestRewardRequest DefaultInstance { get { return defaultInstance; } }
    public override ClaimQuestRewardRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int QuestId { get { return questId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A negative id is written as a ten-byte varint, so the message grows to 11 bytes.
      output.WriteInt32(1, questId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, questId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClaimQuestRewardRequest other = obj as ClaimQuestRewardRequest;
      if (other == null) return false;
      // Two requests are equal exactly when their quest ids match.
      if (!questId_.Equals(other.questId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("quest_id", true, questId_, writer);
    }
  }
}

#endregion Designer generated code
