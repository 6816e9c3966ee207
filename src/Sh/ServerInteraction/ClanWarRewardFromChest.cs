/*
 * Wraps a single optional Reward in an immutable message that is carried as extension field 19 of
 * Notification through Ext. The static constructor reads Notifications.Descriptor so that type is
 * initialised first. Instances come from the value constructor or the stream constructor, and
 * WriteTo writes them with the size that SerializedSize predicts.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarRewardFromChest : pb::GeneratedMessageLite<ClanWarRewardFromChest> {
    private static readonly ClanWarRewardFromChest defaultInstance = new ClanWarRewardFromChest();
    public const int ExtFieldNumber = 19;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.Notification, global::Sh.ServerInteraction.ClanWarRewardFromChest> Ext;
    static ClanWarRewardFromChest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private global::Sh.Settings.Reward reward_;

    private ClanWarRewardFromChest() {
    }

    public ClanWarRewardFromChest(
        global::Sh.Settings.Reward reward = null) {
      this.reward_ = reward;
    }

    public ClanWarRewardFromChest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. If it appears twice, the later Reward replaces
          // the earlier one, and if it never appears reward_ stays null.
          case 10: { reward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarRewardFromChest(input, extensionRegistry);
    }

    public static ClanWarRewardFromChest DefaultInstance { get { return defaultInstance; } }
    public override ClanWarRewardFromChest DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.Reward Reward { get { return reward_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null reward writes nothing, so this message can encode to zero bytes.
      if (reward_ != null) { output.WriteMessage(1, reward_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A field costs its tag, its length varint and its body. For example, a 5-byte Reward adds 1
      // + 1 + 5 = 7.
      if (reward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, reward_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanWarRewardFromChest other = obj as ClanWarRewardFromChest;
      if (other == null) return false;
      // object.Equals treats two null rewards as equal and otherwise calls Reward.Equals.
      if (!object.Equals(reward_, other.reward_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reward", reward_ != null, reward_, writer);
    }
  }
}

#endregion Designer generated code
