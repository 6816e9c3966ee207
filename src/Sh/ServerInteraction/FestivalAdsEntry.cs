/*
 * Tracks, for one ads placement, how many ads were watched and the last reset time, as an
 * immutable message parsed from or written to a coded stream. The placement string is optional and
 * skipped when null, while both integers are always written and counted. The static constructor
 * touches FestivalRequests.Descriptor so that class is initialized before this one is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalAdsEntry : pb::GeneratedMessageLite<FestivalAdsEntry> {
    private static readonly FestivalAdsEntry defaultInstance = new FestivalAdsEntry();
    static FestivalAdsEntry() {
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    private string adsPlacement_;
    private int watchedCount_;
    private int lastResetTime_;

    private FestivalAdsEntry() {
    }

    public FestivalAdsEntry(
        string adsPlacement = null,
        int watchedCount = 0,
        int lastResetTime = 0) {
      // Values are stored as given; the watched count and reset time are not checked for range or
      // sign.
      this.adsPlacement_ = adsPlacement;
      this.watchedCount_ = watchedCount;
      this.lastResetTime_ = lastResetTime;
    }

    public FestivalAdsEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, a length-delimited string. Tags 16 and 24 are fields 2 and 3 as
          // varints, and a repeated tag overwrites the earlier value.
          case 10: { input.ReadString(out adsPlacement_); break; }
          case 16: { input.ReadInt32(out watchedCount_); break; }
          case 24: { input.ReadInt32(out lastResetTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalAdsEntry(input, extensionRegistry);
    }

    public static FestivalAdsEntry DefaultInstance { get { return defaultInstance; } }
    public override FestivalAdsEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public string AdsPlacement { get { return adsPlacement_; } }
    public int WatchedCount { get { return watchedCount_; } }
    public int LastResetTime { get { return lastResetTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (adsPlacement_ != null) { output.WriteString(1, adsPlacement_); }
      output.WriteInt32(2, watchedCount_);
      output.WriteInt32(3, lastResetTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: placement "main" (4 bytes), count 3 and reset time 1000 give (1 + 1 + 4) + (1 +
      // 1) + (1 + 2) = 11 bytes. The value 1000 needs two varint bytes because it is at least 128.
      if (adsPlacement_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, adsPlacement_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, watchedCount_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, lastResetTime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalAdsEntry other = obj as FestivalAdsEntry;
      if (other == null) return false;
      // object.Equals compares the placement strings by value and treats two nulls as equal.
      if (!object.Equals(adsPlacement_, other.adsPlacement_)) return false;
      if (!watchedCount_.Equals(other.watchedCount_)) return false;
      if (!lastResetTime_.Equals(other.lastResetTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The placement prints only when set, while the two integers always print, zero included.
      PrintField("ads_placement", adsPlacement_ != null, adsPlacement_, writer);
      PrintField("watched_count", true, watchedCount_, writer);
      PrintField("last_reset_time", true, lastResetTime_, writer);
    }
  }
}

#endregion Designer generated code
