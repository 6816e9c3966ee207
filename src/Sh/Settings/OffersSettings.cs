/*
 * Holds the full list of offers as a read-only collection that is never null, because every
 * constructor falls back to a shared cached empty collection. The stream constructor collects
 * repeated field 1 entries, and WriteTo emits them in list order. CalcSerializedSize adds one
 * tagged, length-prefixed record per offer.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OffersSettings : pb::GeneratedMessageLite<OffersSettings> {
    private static readonly OffersSettings defaultInstance = new OffersSettings();
    static OffersSettings() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Offer.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.Offer> offers_;

    private OffersSettings() {
      offers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Offer>();
    }

    public OffersSettings(
        scg::IList<global::Sh.Settings.Offer> offers = null) {
      // A supplied list is wrapped rather than copied, so the caller's later edits to it appear
      // here; passing null gives the shared empty collection.
      this.offers_ = offers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Offer>() : new sco::ReadOnlyCollection<global::Sh.Settings.Offer>(offers);
    }

    public OffersSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 length-delimited; the tag is passed so ReadMessageArray can build
          // the collection of Offer entries carrying it.
          case 10: { offers_ = input.ReadMessageArray<global::Sh.Settings.Offer>(tag, global::Sh.Settings.Offer.DefaultInstance, extensionRegistry); break; }
        }
      }
      // offers_ starts null in this constructor, so null here means no offer was read; replacing
      // it keeps Count safe in every member below.
      if (offers_ == null) {
        offers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Offer>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OffersSettings(input, extensionRegistry);
    }

    public static OffersSettings DefaultInstance { get { return defaultInstance; } }
    public override OffersSettings DefaultInstanceForType { get { return DefaultInstance; } }

    public bool OffersNullOrEmpty { get { return offers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Offer> OffersList { get { return offers_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, so an absent field and an empty list encode the same way.
      if (offers_.Count > 0) { output.WriteMessageArray(1, offers_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.Offer element in offers_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      OffersSettings other = obj as OffersSettings;
      if (other == null) return false;
      // Order matters: two lists with the same offers in different positions compare unequal.
      if (offers_.Count != other.offers_.Count) return false;
      for (int ix = 0; ix < offers_.Count; ix++) { if (!object.Equals(offers_[ix], other.offers_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offers", offers_, writer);
    }
  }
}

#endregion Designer generated code
