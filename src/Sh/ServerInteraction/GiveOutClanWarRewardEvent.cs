/*
 * Immutable protocol-buffer message carrying an awarded member id and an optional Reward, attached
 * to BaseClanEvent as extension field 112. The stream constructor decodes it and WriteTo encodes
 * it. CalcSerializedSize mirrors WriteTo field for field, so the reported size always matches the
 * bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GiveOutClanWarRewardEvent : pb::GeneratedMessageLite<GiveOutClanWarRewardEvent> {
    private static readonly GiveOutClanWarRewardEvent defaultInstance = new GiveOutClanWarRewardEvent();
    public const int EventFieldNumber = 112;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.GiveOutClanWarRewardEvent> Event;
    static GiveOutClanWarRewardEvent() {
      // The comparison result is discarded; reading Social.Descriptor only makes that class run
      // its static initialization before this type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int awardedMemberId_;
    private global::Sh.Settings.Reward reward_;

    /// <summary>
    /// Builds the shared default instance, with id 0 and no reward.
    /// </summary>
    private GiveOutClanWarRewardEvent() {
    }

    public GiveOutClanWarRewardEvent(
        int awardedMemberId = 0,
        global::Sh.Settings.Reward reward = null) {
      this.awardedMemberId_ = awardedMemberId;
      this.reward_ = reward;
    }

    public GiveOutClanWarRewardEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // A tag is the field number shifted left three bits plus the wire type, so 8 is field 1 as a
      // varint and 18 is field 2 as length-delimited.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 is never valid on the wire, so decoding fails here.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it was read as a group, and the rest of the
            // stream is left to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out awardedMemberId_); break; }
          // If field 2 appears a second time, the later reward replaces the earlier one rather
          // than merging with it.
          case 18: { reward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GiveOutClanWarRewardEvent(input, extensionRegistry);
    }

    public static GiveOutClanWarRewardEvent DefaultInstance { get { return defaultInstance; } }
    public override GiveOutClanWarRewardEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public int AwardedMemberId { get { return awardedMemberId_; } }
    public global::Sh.Settings.Reward Reward { get { return reward_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is always written, even when it is 0. Id 5 costs 2 bytes; a negative id costs 11,
      // because a negative int32 varint takes ten bytes.
      output.WriteInt32(1, awardedMemberId_);
      if (reward_ != null) { output.WriteMessage(2, reward_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, awardedMemberId_);
      if (reward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, reward_); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GiveOutClanWarRewardEvent other = obj as GiveOutClanWarRewardEvent;
      if (other == null) return false;
      if (!awardedMemberId_.Equals(other.awardedMemberId_)) return false;
      if (!object.Equals(reward_, other.reward_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("awarded_member_id", true, awardedMemberId_, writer);
      PrintField("reward", reward_ != null, reward_, writer);
    }
  }
}

#endregion Designer generated code
