/*
 * Holds one offer as a protobuf-lite message with an id, an end time, a list of rewards, an
 * optional price and two flags, and no setters. An instance comes from the value constructor or
 * from the stream constructor. WriteTo writes it back out, and CalcSerializedSize must count
 * exactly the bytes WriteTo emits. After the parse loop, a missing reward list is replaced by a
 * shared empty collection, so readers of RewardsList do not meet null in that case. Since the type
 * is an ExtendableMessageLite, unknown tags go to ParseUnknownField with the registry, and
 * extensions are written after field 6, counted in the size and passed to the base class for
 * Equals and PrintTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OfferState : pb::ExtendableMessageLite<OfferState> {
    private static readonly OfferState defaultInstance = new OfferState();
    /// <summary>
    /// Reading Notifications.Descriptor forces that type's static initializer to run before any
    /// OfferState member is used; the comparison result itself is thrown away.
    /// </summary>
    static OfferState() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private int offerId_;
    private int endTime_;
    /// <summary>
    /// Empty, not null, means no rewards; ReadOnlyCollectionsCache supplies a shared empty
    /// collection for the private constructor, for a null argument and for a parse that never sees
    /// field 3.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    /// <summary>
    /// Null means the price is absent; HasPrice, WriteTo, CalcSerializedSize and PrintTo all test
    /// for null rather than for a default value.
    /// </summary>
    private global::Sh.Settings.SkusInfo price_;
    private bool oneShot_;
    private bool autoShow_;

    private OfferState() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public OfferState(
        int offerId = 0,
        int endTime = 0,
        scg::IList<global::Sh.Settings.Reward> rewards = null,
        global::Sh.Settings.SkusInfo price = null,
        bool oneShot = false,
        bool autoShow = false) {
      this.offerId_ = offerId;
      this.endTime_ = endTime;
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
      this.price_ = price;
      this.oneShot_ = oneShot;
      this.autoShow_ = autoShow;
    }

    public OfferState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // ReadTag returns false at the end of input, which ends the loop; each tag is field number *
      // 8 + wire type, so 8 is field 1 as a varint and 26 is field 3 (3 * 8 + 2) as a
      // length-delimited message.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // A zero tag is never valid in the wire format, so parsing stops with an exception
            // instead of skipping it.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes a message embedded as a group, so control returns to the
            // enclosing parser at once.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out offerId_); break; }
          case 16: { input.ReadInt32(out endTime_); break; }
          case 26: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 34: { price_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
          case 40: { input.ReadBool(out oneShot_); break; }
          case 48: { input.ReadBool(out autoShow_); break; }
        }
      }
      // The parse constructor does not run the private constructor, so rewards_ starts null and
      // stays null when field 3 never appears.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OfferState(input, extensionRegistry);
    }

    public static OfferState DefaultInstance { get { return defaultInstance; } }
    public override OfferState DefaultInstanceForType { get { return DefaultInstance; } }

    public int OfferId { get { return offerId_; } }
    public int EndTime { get { return endTime_; } }
    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }
    public bool HasPrice { get { return price_ != null; } }
    public global::Sh.Settings.SkusInfo Price { get { return price_; } }
    public bool OneShot { get { return oneShot_; } }
    public bool AutoShow { get { return autoShow_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<OfferState>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // The int and bool fields are written on every call whatever their value, while rewards and
      // price are skipped when empty or null.
      output.WriteInt32(1, offerId_);
      output.WriteInt32(2, endTime_);
      if (rewards_.Count > 0) { output.WriteMessageArray(3, rewards_); }
      if (price_ != null) { output.WriteMessage(4, price_); }
      output.WriteBool(5, oneShot_);
      output.WriteBool(6, autoShow_);
      // 536870912 is 2^29, one past the largest protobuf field number, so every extension is
      // written here, after field 6.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must mirror WriteTo field by field, or a length prefix taken from SerializedSize will not
    /// match the bytes written; offerId_ = 5 adds 2 bytes (one tag byte, one varint byte), while a
    /// negative int32 adds 11 because it is encoded as a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, offerId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, endTime_);
      foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      if (price_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, price_); }
      size += pb::CodedOutputStream.ComputeBoolSize(5, oneShot_);
      size += pb::CodedOutputStream.ComputeBoolSize(6, autoShow_);
      size += ExtensionsSerializedSize;
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, so equal messages always share a hash code and hash lookups fall
    /// back to Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Lists must match element by element in the same order; the last step leaves the answer to
    /// the base class's Equals.
    /// </summary>
    public override bool Equals(object obj) {
      OfferState other = obj as OfferState;
      if (other == null) return false;
      if (!offerId_.Equals(other.offerId_)) return false;
      if (!endTime_.Equals(other.endTime_)) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      if (!object.Equals(price_, other.price_)) return false;
      if (!oneShot_.Equals(other.oneShot_)) return false;
      if (!autoShow_.Equals(other.autoShow_)) return false;
      return base.Equals(other);
    }

    /// <summary>
    /// Fields passed true are printed unconditionally, price only when present, and base.PrintTo
    /// adds whatever the base class prints.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offer_id", true, offerId_, writer);
      PrintField("end_time", true, endTime_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("price", price_ != null, price_, writer);
      PrintField("one_shot", true, oneShot_, writer);
      PrintField("auto_show", true, autoShow_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
