/*
 * Holds an immutable shop entry with three ints (chest id, watch count, cooldown), an optional
 * Resources reward and an optional placement string, and converts it to and from the
 * protocol-buffer wire format. Ext also exposes it as extension field 105 of ShopGood. The ints
 * are always written, even at 0. The reward and placement count as absent when null, and WriteTo,
 * CalcSerializedSize and PrintTo then skip them. The static constructor reads the Shop descriptor
 * so that class is initialized first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AdsChestGood : pb::GeneratedMessageLite<AdsChestGood> {
    private static readonly AdsChestGood defaultInstance = new AdsChestGood();
    public const int ExtFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.AdsChestGood> Ext;
    static AdsChestGood() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private int chestId_;
    private int watchCount_;
    private int cooldown_;
    private global::Sh.Settings.Resources watchingReward_;
    private string placement_;

    /// <summary>
    /// Used only for defaultInstance: all ints are 0, and the reward and placement are null.
    /// </summary>
    private AdsChestGood() {
    }

    public AdsChestGood(
        int chestId = 0,
        int watchCount = 0,
        int cooldown = 0,
        global::Sh.Settings.Resources watchingReward = null,
        string placement = null) {
      this.chestId_ = chestId;
      this.watchCount_ = watchCount;
      this.cooldown_ = cooldown;
      // Stored as given; null means the reward is absent.
      this.watchingReward_ = watchingReward;
      this.placement_ = placement;
    }

    public AdsChestGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1 to 3 as varints, each being the field number shifted
          // left three bits with wire type 0.
          case 8: { input.ReadInt32(out chestId_); break; }
          case 16: { input.ReadInt32(out watchCount_); break; }
          case 24: { input.ReadInt32(out cooldown_); break; }
          // 34 = (4 << 3) | 2: a length-delimited nested message, read against the Resources
          // default instance.
          case 34: { watchingReward_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
          // 42 = (5 << 3) | 2, the length-delimited string field.
          case 42: { input.ReadString(out placement_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AdsChestGood(input, extensionRegistry);
    }

    public static AdsChestGood DefaultInstance { get { return defaultInstance; } }
    public override AdsChestGood DefaultInstanceForType { get { return DefaultInstance; } }

    public int ChestId { get { return chestId_; } }
    public int WatchCount { get { return watchCount_; } }
    public int Cooldown { get { return cooldown_; } }
    public global::Sh.Settings.Resources WatchingReward { get { return watchingReward_; } }
    public string Placement { get { return placement_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, chestId_);
      output.WriteInt32(2, watchCount_);
      output.WriteInt32(3, cooldown_);
      // Null-checked because the reward and placement are optional; the ints before them are
      // written unconditionally.
      if (watchingReward_ != null) { output.WriteMessage(4, watchingReward_); }
      if (placement_ != null) { output.WriteString(5, placement_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, chestId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, watchCount_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, cooldown_);
      if (watchingReward_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, watchingReward_); }
      // For example, placement "ab" adds 4 bytes: a tag, a length byte and two UTF-8 bytes.
      if (placement_ != null) { size += pb::CodedOutputStream.ComputeStringSize(5, placement_); }
      return size;
    }

    /// <summary>
    /// Returns a constant for every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AdsChestGood other = obj as AdsChestGood;
      if (other == null) return false;
      if (!chestId_.Equals(other.chestId_)) return false;
      if (!watchCount_.Equals(other.watchCount_)) return false;
      if (!cooldown_.Equals(other.cooldown_)) return false;
      if (!object.Equals(watchingReward_, other.watchingReward_)) return false;
      // object.Equals compares the strings by value and treats two nulls as equal.
      if (!object.Equals(placement_, other.placement_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chest_id", true, chestId_, writer);
      PrintField("watch_count", true, watchCount_, writer);
      PrintField("cooldown", true, cooldown_, writer);
      PrintField("watching_reward", watchingReward_ != null, watchingReward_, writer);
      PrintField("placement", placement_ != null, placement_, writer);
    }
  }
}

#endregion Designer generated code
