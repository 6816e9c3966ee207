/*
 * Holds one record of three integer fields and converts it to and from the protocol buffer wire
 * format. Field 1 is always present. Fields 2 and 3 each pair a value with a presence flag, and
 * the constructor, parser, WriteTo, CalcSerializedSize, Equals and PrintTo all consult that flag,
 * so an absent field is not written, counted, compared or printed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AdsChestGoodEntry : pb::GeneratedMessageLite<AdsChestGoodEntry> {
    private static readonly AdsChestGoodEntry defaultInstance = new AdsChestGoodEntry();

    private int shopGoodId_;
    private int watchCount_;
    /// <summary>
    /// True only when the constructor got a non-null watchCount or the parser read field 2;
    /// watchCount_ alone cannot tell an explicit 0 from absence.
    /// </summary>
    private bool hasWatchCount;
    private int lastWatchTime_;
    private bool hasLastWatchTime;

    private AdsChestGoodEntry() {
    }

    /// <summary>
    /// A null nullable argument leaves its flag false and its value 0; shopGoodId has no flag and
    /// is always kept.
    /// </summary>
    public AdsChestGoodEntry(
        int shopGoodId = 0,
        int? watchCount = null,
        int? lastWatchTime = null) {
      this.shopGoodId_ = shopGoodId;
      if (watchCount != null) {
        this.watchCount_ = watchCount.Value;
        this.hasWatchCount = true;
      }
      if (lastWatchTime != null) {
        this.lastWatchTime_ = lastWatchTime.Value;
        this.hasLastWatchTime = true;
      }
    }

    public AdsChestGoodEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type 0, for example 2 << 3 |
          // 0 = 16. For fields 2 and 3 the presence flag takes the bool returned by ReadInt32.
          case 8: { input.ReadInt32(out shopGoodId_); break; }
          case 16: { hasWatchCount = input.ReadInt32(out watchCount_); break; }
          case 24: { hasLastWatchTime = input.ReadInt32(out lastWatchTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AdsChestGoodEntry(input, extensionRegistry);
    }

    public static AdsChestGoodEntry DefaultInstance { get { return defaultInstance; } }
    public override AdsChestGoodEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int ShopGoodId { get { return shopGoodId_; } }
    public bool HasWatchCount { get { return hasWatchCount; } }
    public int WatchCount { get { return watchCount_; } }
    public bool HasLastWatchTime { get { return hasLastWatchTime; } }
    public int LastWatchTime { get { return lastWatchTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is written even when it is 0, costing 2 bytes: 1 for the tag and 1 for the value.
      output.WriteInt32(1, shopGoodId_);
      if (hasWatchCount) { output.WriteInt32(2, watchCount_); }
      if (hasLastWatchTime) { output.WriteInt32(3, lastWatchTime_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Follows WriteTo field by field. For example, shopGoodId 300 and watchCount 5 with no last
      // watch time give 3 + 2 = 5 bytes, since 300 needs a 2-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, shopGoodId_);
      if (hasWatchCount) { size += pb::CodedOutputStream.ComputeInt32Size(2, watchCount_); }
      if (hasLastWatchTime) { size += pb::CodedOutputStream.ComputeInt32Size(3, lastWatchTime_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AdsChestGoodEntry other = obj as AdsChestGoodEntry;
      if (other == null) return false;
      if (!shopGoodId_.Equals(other.shopGoodId_)) return false;
      // Presence must match first. When both sides lack the field their values are ignored, but an
      // explicit 0 against an absent field compares unequal.
      if (hasWatchCount != other.hasWatchCount || hasWatchCount && !watchCount_.Equals(other.watchCount_)) return false;
      if (hasLastWatchTime != other.hasLastWatchTime || hasLastWatchTime && !lastWatchTime_.Equals(other.lastWatchTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("shop_good_id", true, shopGoodId_, writer);
      PrintField("watch_count", hasWatchCount, watchCount_, writer);
      PrintField("last_watch_time", hasLastWatchTime, lastWatchTime_, writer);
    }
  }
}

#endregion Designer generated code
