/*
 * Holds the outcome of one clan war as an immutable message: a war id, a ClanWarScoresResult, a
 * win-at-point flag and a list of Reward messages. An instance comes from the value constructor or
 * from the stream constructor. WriteTo writes it back out, and SerializedSize must give exactly
 * the byte count that WriteTo writes. The message is attached to a Notification as extension field
 * 18 through Ext.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarResultNotification : pb::GeneratedMessageLite<ClanWarResultNotification> {
    private static readonly ClanWarResultNotification defaultInstance = new ClanWarResultNotification();
    public const int ExtFieldNumber = 18;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.ClanWarResultNotification> Ext;
    static ClanWarResultNotification() {
      // Reading this static property runs the Notifications type initializer before this type is
      // used. The comparison result is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private int clanWarId_;
    private global::Sh.ServerInteraction.ClanWarScoresResult result_;
    private bool winAtPoint_;
    /// <summary>
    /// This is never null after any constructor, because an empty cached collection stands in for
    /// no rewards. That is why Count and the loops below need no null check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;

    private ClanWarResultNotification() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public ClanWarResultNotification(
        int clanWarId = 0,
        global::Sh.ServerInteraction.ClanWarScoresResult result = null,
        bool winAtPoint = false,
        scg::IList<global::Sh.Settings.Reward> rewards = null) {
      this.clanWarId_ = clanWarId;
      this.result_ = result;
      this.winAtPoint_ = winAtPoint;
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
    }

    public ClanWarResultNotification(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is the field number times 8 plus the wire type: 8 is field 1 as a varint, 18 is
      // field 2 length-delimited, 24 is field 3 as a varint and 34 is field 4 length-delimited.
      // Case order does not affect matching, so the default branch only catches other tags. A
      // repeated scalar tag overwrites the earlier value, and a second tag 18 replaces result_
      // rather than merging with it.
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
          case 8: { input.ReadInt32(out clanWarId_); break; }
          case 18: { result_ = input.ReadMessage(global::Sh.ServerInteraction.ClanWarScoresResult.DefaultInstance, extensionRegistry); break; }
          case 24: { input.ReadBool(out winAtPoint_); break; }
          case 34: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // rewards_ is still null here when no tag 34 was read, so it gets the empty collection.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarResultNotification(input, extensionRegistry);
    }

    public static ClanWarResultNotification DefaultInstance { get { return defaultInstance; } }
    public override ClanWarResultNotification DefaultInstanceForType { get { return DefaultInstance; } }

    public int ClanWarId { get { return clanWarId_; } }
    public global::Sh.ServerInteraction.ClanWarScoresResult Result { get { return result_; } }
    public bool WinAtPoint { get { return winAtPoint_; } }
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields 1 and 3 are written even at their default values. A default instance therefore
      // still encodes to 4 bytes: a one-byte tag and a one-byte value for each of the two fields.
      output.WriteInt32(1, clanWarId_);
      if (result_ != null) { output.WriteMessage(2, result_); }
      output.WriteBool(3, winAtPoint_);
      if (rewards_.Count > 0) { output.WriteMessageArray(4, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// This must add up exactly what WriteTo writes, field by field, because an enclosing message
    /// writes this total as its length prefix; change the two together. A negative clanWarId_ costs
    /// 11 bytes: the tag plus a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, clanWarId_);
      if (result_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, result_); }
      size += pb::CodedOutputStream.ComputeBoolSize(3, winAtPoint_);
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarResultNotification other = obj as ClanWarResultNotification;
      if (other == null) return false;
      if (!clanWarId_.Equals(other.clanWarId_)) return false;
      if (!object.Equals(result_, other.result_)) return false;
      if (!winAtPoint_.Equals(other.winAtPoint_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Rewards are compared by position, so the same rewards in a different order are not equal.
      // object.Equals lets two null results match.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("clan_war_id", true, clanWarId_, writer);
      PrintField("result", result_ != null, result_, writer);
      PrintField("win_at_point", true, winAtPoint_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code
