/*
 * Holds premium account settings: an id, a list of description strings, a hint delay, a display
 * flag and a list of LocationFeature messages. It provides protocol buffer reading, writing,
 * sizing, equality and text printing for them. Both lists are always non-null read-only
 * collections, falling back to a shared empty one from ReadOnlyCollectionsCache. That is what lets
 * the Count checks elsewhere run without null tests. Parsing passes the extension registry down to
 * each nested LocationFeature.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PremiumAccount : pb::GeneratedMessageLite<PremiumAccount> {
    private static readonly PremiumAccount defaultInstance = new PremiumAccount();

    private int id_;
    private sco::ReadOnlyCollection<string> descriptions_;
    private int restTimeShowHintToBuy_;
    private bool showPremiumInfo_;
    private sco::ReadOnlyCollection<global::Sh.Settings.LocationFeature> features_;

    /// <summary>
    /// The default instance starts with the shared empty lists rather than null, which keeps the
    /// non-null rule for every property.
    /// </summary>
    private PremiumAccount() {
      descriptions_ = pb::ReadOnlyCollectionsCache.Get<string>();
      features_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationFeature>();
    }

    public PremiumAccount(
        int id = 0,
        scg::IList<string> descriptions = null,
        int restTimeShowHintToBuy = 0,
        bool showPremiumInfo = false,
        scg::IList<global::Sh.Settings.LocationFeature> features = null) {
      this.id_ = id;
      // A caller's list is wrapped in a ReadOnlyCollection, not copied. Later changes made through
      // the caller's own reference therefore show up in this message.
      this.descriptions_ = descriptions == null ? pb::ReadOnlyCollectionsCache.Get<string>() : new sco::ReadOnlyCollection<string>(descriptions);
      this.restTimeShowHintToBuy_ = restTimeShowHintToBuy;
      this.showPremiumInfo_ = showPremiumInfo;
      this.features_ = features == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationFeature>() : new sco::ReadOnlyCollection<global::Sh.Settings.LocationFeature>(features);
    }

    public PremiumAccount(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 18 is field 2, length-delimited. The array read here is assigned to descriptions_,
          // replacing whatever reference it held before.
          case 18: { descriptions_ = input.ReadStringArray(tag); break; }
          case 24: { input.ReadInt32(out restTimeShowHintToBuy_); break; }
          // Tag 32 is field 4 as a varint, read as a bool.
          case 32: { input.ReadBool(out showPremiumInfo_); break; }
          // Tag 42 is field 5, length-delimited. Each element is parsed with
          // LocationFeature.DefaultInstance and the same extension registry passed in.
          case 42: { features_ = input.ReadMessageArray<global::Sh.Settings.LocationFeature>(tag, global::Sh.Settings.LocationFeature.DefaultInstance, extensionRegistry); break; }
        }
      }
      // When field 2 or field 5 is absent from the input, its list is still null here. It is set
      // to the shared empty collection to keep the non-null rule.
      if (descriptions_ == null) {
        descriptions_ = pb::ReadOnlyCollectionsCache.Get<string>();
      }
      if (features_ == null) {
        features_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.LocationFeature>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PremiumAccount(input, extensionRegistry);
    }

    public static PremiumAccount DefaultInstance { get { return defaultInstance; } }
    public override PremiumAccount DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    /// <summary>
    /// Only Count is checked, because every constructor leaves the list non-null.
    /// </summary>
    public bool DescriptionsNullOrEmpty { get { return descriptions_.Count == 0; } }
    public sco::ReadOnlyCollection<string> DescriptionsList { get { return descriptions_; } }
    public int RestTimeShowHintToBuy { get { return restTimeShowHintToBuy_; } }
    public bool ShowPremiumInfo { get { return showPremiumInfo_; } }
    public bool FeaturesNullOrEmpty { get { return features_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.LocationFeature> FeaturesList { get { return features_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // The lists are written only when non-empty, while the scalars are written even at 0 or
      // false.
      if (descriptions_.Count > 0) { output.WriteStringArray(2, descriptions_); }
      output.WriteInt32(3, restTimeShowHintToBuy_);
      output.WriteBool(4, showPremiumInfo_);
      if (features_.Count > 0) { output.WriteMessageArray(5, features_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Each string is sized with its own tag, so three descriptions add three tag bytes plus
      // their length-prefixed contents. An empty list adds nothing, which matches WriteTo skipping
      // it.
      foreach (string element in descriptions_) { size += pb::CodedOutputStream.ComputeStringSize(2, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(3, restTimeShowHintToBuy_);
      // A bool always costs 2 bytes here: one tag byte and one value byte.
      size += pb::CodedOutputStream.ComputeBoolSize(4, showPremiumInfo_);
      foreach (global::Sh.Settings.LocationFeature element in features_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PremiumAccount other = obj as PremiumAccount;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      // Counts are compared first so the index loop cannot run past the shorter list. After that,
      // elements must match in the same order.
      if (descriptions_.Count != other.descriptions_.Count) return false;
      for (int ix = 0; ix < descriptions_.Count; ix++) { if (!object.Equals(descriptions_[ix], other.descriptions_[ix])) return false; }
      if (!restTimeShowHintToBuy_.Equals(other.restTimeShowHintToBuy_)) return false;
      if (!showPremiumInfo_.Equals(other.showPremiumInfo_)) return false;
      if (features_.Count != other.features_.Count) return false;
      // Elements are compared through object.Equals, so LocationFeature's own Equals decides each
      // pair.
      for (int ix = 0; ix < features_.Count; ix++) { if (!object.Equals(features_[ix], other.features_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      // The list fields use the PrintField overload that takes the whole collection rather than a
      // presence flag.
      PrintField("descriptions", descriptions_, writer);
      PrintField("rest_time_show_hint_to_buy", true, restTimeShowHintToBuy_, writer);
      PrintField("show_premium_info", true, showPremiumInfo_, writer);
      PrintField("features", features_, writer);
    }
  }
}

#endregion Designer generated code
