/*
 * Describes one path setup: an id, two optional strings, two repeated lists of Reward and
 * TopPlaceReward messages, and a top size. Strings use null for absence. The constructors set each
 * list either to the given data or to a shared empty collection from ReadOnlyCollectionsCache.
 * Parsing fills fields by tag, and WriteTo emits them in field order 1 to 6. CalcSerializedSize
 * must mirror WriteTo's conditions exactly so the reported size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommanderPathSettings : pb::GeneratedMessageLite<CommanderPathSettings> {
    private static readonly CommanderPathSettings defaultInstance = new CommanderPathSettings();

    private int id_;
    private string bestRewardsLid_;
    private string bestRewardsImage_;
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> bestRewards_;
    private sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> topPlaceRewards_;
    private int topSize_;

    /// <summary>
    /// Backs the default instance. Both lists start as the cached empty collections, so the Count
    /// checks in WriteTo, Equals and the NullOrEmpty properties need no null test.
    /// </summary>
    private CommanderPathSettings() {
      bestRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      topPlaceRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
    }

    public CommanderPathSettings(
        int id = 0,
        string bestRewardsLid = null,
        string bestRewardsImage = null,
        scg::IList<global::Sh.Settings.Reward> bestRewards = null,
        scg::IList<global::Sh.Settings.TopPlaceReward> topPlaceRewards = null,
        int topSize = 0) {
      this.id_ = id;
      this.bestRewardsLid_ = bestRewardsLid;
      this.bestRewardsImage_ = bestRewardsImage;
      // A supplied list is wrapped in a ReadOnlyCollection rather than copied element by element,
      // and null maps to the cached empty collection.
      this.bestRewards_ = bestRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(bestRewards);
      this.topPlaceRewards_ = topPlaceRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>() : new sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward>(topPlaceRewards);
      this.topSize_ = topSize;
    }

    /// <summary>
    /// Each case assigns straight into a field, so a scalar or string seen twice keeps its last
    /// value. Tag 18 is field 2, length-delimited (2 &lt;&lt; 3 | 2), and tag 48 is field 6 as a
    /// varint (6 &lt;&lt; 3 | 0).
    /// </summary>
    public CommanderPathSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out bestRewardsLid_); break; }
          case 26: { input.ReadString(out bestRewardsImage_); break; }
          // Tag 34 is field 4, length-delimited. The result of ReadMessageArray replaces whatever
          // bestRewards_ held, and Reward.DefaultInstance is passed in for building each element.
          case 34: { bestRewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
          case 42: { topPlaceRewards_ = input.ReadMessageArray<global::Sh.Settings.TopPlaceReward>(tag, global::Sh.Settings.TopPlaceReward.DefaultInstance, extensionRegistry); break; }
          case 48: { input.ReadInt32(out topSize_); break; }
        }
      }
      // Reached when the loop ends without seeing a list's tag. That field is then still null,
      // because this constructor does not run the private one. The cached empty collection
      // restores the non-null list that the other members read Count from.
      if (bestRewards_ == null) {
        bestRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
      if (topPlaceRewards_ == null) {
        topPlaceRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CommanderPathSettings(input, extensionRegistry);
    }

    public static CommanderPathSettings DefaultInstance { get { return defaultInstance; } }
    public override CommanderPathSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    /// <summary>
    /// Presence of the string fields is just a null test, so any non-null string counts as present
    /// and is written.
    /// </summary>
    public bool HasBestRewardsLid { get { return bestRewardsLid_ != null; } }
    public string BestRewardsLid { get { return bestRewardsLid_; } }
    public bool HasBestRewardsImage { get { return bestRewardsImage_ != null; } }
    public string BestRewardsImage { get { return bestRewardsImage_; } }
    /// <summary>
    /// Tests only Count == 0, so it relies on the list field having been set to a collection.
    /// </summary>
    public bool BestRewardsNullOrEmpty { get { return bestRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> BestRewardsList { get { return bestRewards_; } }
    public bool TopPlaceRewardsNullOrEmpty { get { return topPlaceRewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> TopPlaceRewardsList { get { return topPlaceRewards_; } }
    public int TopSize { get { return topSize_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields 1 and 6 are written unconditionally, so id 0 and topSize 0 still cost 2 bytes each.
      // The lists are written only when non-empty.
      output.WriteInt32(1, id_);
      if (bestRewardsLid_ != null) { output.WriteString(2, bestRewardsLid_); }
      if (bestRewardsImage_ != null) { output.WriteString(3, bestRewardsImage_); }
      if (bestRewards_.Count > 0) { output.WriteMessageArray(4, bestRewards_); }
      if (topPlaceRewards_.Count > 0) { output.WriteMessageArray(5, topPlaceRewards_); }
      output.WriteInt32(6, topSize_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (bestRewardsLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, bestRewardsLid_); }
      if (bestRewardsImage_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, bestRewardsImage_); }
      // Each element costs its tag, a length prefix and its own serialized size. An empty list
      // adds nothing, which matches the Count > 0 guard in WriteTo.
      foreach (global::Sh.Settings.Reward element in bestRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      foreach (global::Sh.Settings.TopPlaceReward element in topPlaceRewards_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(6, topSize_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CommanderPathSettings other = obj as CommanderPathSettings;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(bestRewardsLid_, other.bestRewardsLid_)) return false;
      if (!object.Equals(bestRewardsImage_, other.bestRewardsImage_)) return false;
      // The lists must have equal length and equal elements at the same index, so the same rewards
      // in a different order make the messages unequal.
      if (bestRewards_.Count != other.bestRewards_.Count) return false;
      for (int ix = 0; ix < bestRewards_.Count; ix++) { if (!object.Equals(bestRewards_[ix], other.bestRewards_[ix])) return false; }
      if (topPlaceRewards_.Count != other.topPlaceRewards_.Count) return false;
      for (int ix = 0; ix < topPlaceRewards_.Count; ix++) { if (!object.Equals(topPlaceRewards_[ix], other.topPlaceRewards_[ix])) return false; }
      if (!topSize_.Equals(other.topSize_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // Strings are printed only when present, and the lists go through the collection overload of
      // PrintField.
      PrintField("best_rewards_lid", bestRewardsLid_ != null, bestRewardsLid_, writer);
      PrintField("best_rewards_image", bestRewardsImage_ != null, bestRewardsImage_, writer);
      PrintField("best_rewards", bestRewards_, writer);
      PrintField("top_place_rewards", topPlaceRewards_, writer);
      PrintField("top_size", true, topSize_, writer);
    }
  }
}

#endregion Designer generated code
