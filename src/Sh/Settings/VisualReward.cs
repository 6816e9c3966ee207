/*
 * Pairs an optional Reward with an ordered list of Restriction entries, the mark restrictions, as
 * protobuf fields 1 and 2. A missing list, whether from the constructor or the stream, becomes the
 * cached empty collection. A missing reward stays null, and HasReward reports that. WriteTo omits
 * whatever is absent, and CalcSerializedSize counts the same parts so the two agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VisualReward : pb::GeneratedMessageLite<VisualReward> {
    private static readonly VisualReward defaultInstance = new VisualReward();

    private global::Sh.Settings.Reward reward_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> markRestriction_;

    private VisualReward() {
      markRestriction_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
    }

    public VisualReward(
        global::Sh.Settings.Reward reward = null,
        scg::IList<global::Sh.Settings.Restriction> markRestriction = null) {
      this.reward_ = reward;
      // The given list is wrapped, not copied, so changes the caller makes to it later are visible
      // here.
      this.markRestriction_ = markRestriction == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(markRestriction);
    }

    public VisualReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 and 18 is field 2, both length-delimited messages parsed against
          // their type's DefaultInstance.
          case 10: { reward_ = input.ReadMessage(global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 18: { markRestriction_ = input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Keeps the restriction list non-null when the input held no field 2.
      if (markRestriction_ == null) {
        markRestriction_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new VisualReward(input, extensionRegistry);
    }

    public static VisualReward DefaultInstance { get { return defaultInstance; } }
    public override VisualReward DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasReward { get { return reward_ != null; } }
    public global::Sh.Settings.Reward Reward { get { return reward_; } }
    public bool MarkRestrictionNullOrEmpty { get { return markRestriction_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> MarkRestrictionList { get { return markRestriction_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (reward_ != null) { output.WriteMessage(1, reward_); }
      // An empty restriction list writes nothing.
      if (markRestriction_.Count > 0) { output.WriteMessageArray(2, markRestriction_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (reward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, reward_); }
      // One tag and length prefix per restriction, mirroring WriteMessageArray; a null reward adds
      // nothing.
      foreach (global::Sh.Settings.Restriction element in markRestriction_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      VisualReward other = obj as VisualReward;
      if (other == null) return false;
      // Rewards are compared with object.Equals, so two null rewards match; restrictions must then
      // match pairwise in order.
      if (!object.Equals(reward_, other.reward_)) return false;
      if (markRestriction_.Count != other.markRestriction_.Count) return false;
      for (int ix = 0; ix < markRestriction_.Count; ix++) { if (!object.Equals(markRestriction_[ix], other.markRestriction_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reward", reward_ != null, reward_, writer);
      // The repeated field uses the list overload of PrintField, which takes no presence flag.
      PrintField("mark_restriction", markRestriction_, writer);
    }
  }
}

#endregion Designer generated code
