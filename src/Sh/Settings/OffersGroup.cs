/*
 * Models a group of offers as an integer id, an ordered list of integer offer values and an
 * integer cooldown, numbered as fields 1, 2 and 3. The stream constructor fills these from tags,
 * and the public constructor takes them directly. WriteTo emits id and cooldown with no presence
 * check and the offers only when the list is non-empty.
 */
using proto = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OffersGroup : proto::GeneratedMessageLite<OffersGroup> {
    private static readonly OffersGroup defaultInstance = new OffersGroup();
    
    private OffersGroup() { offers_ = proto::ReadOnlyCollectionsCache.Get<int>(); }
    public OffersGroup(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            throw proto::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (proto::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 and tag 24 is field 3, both varints (1 << 3 | 0 and 3 << 3 | 0).
          case 8: {
            input.ReadInt32(out id_);
            break;
          }
          // Field 2 is accepted in two forms: tag 16 (2 << 3 | 0) for a single varint and tag 18
          // (2 << 3 | 2) for a packed length-delimited run. Both go to ReadInt32Array along with
          // the tag that was seen.
          case 16:
          case 18: {
            offers_ = input.ReadInt32Array(tag);
            break;
          }
          case 24: {
            input.ReadInt32(out cooldown_);
            break;
          }
        }
      }
      // A message without field 2 gets the shared empty list, which OffersNullOrEmpty and
      // CalcSerializedSize read without a null check.
      if (offers_ == null) { offers_ = proto::ReadOnlyCollectionsCache.Get<int>(); }
    }
    static OffersGroup() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Offer.Descriptor, null);
    }
    
    
    public override proto::IMessageLite Create(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      return new OffersGroup(input, extensionRegistry);
    }
    
    public static OffersGroup DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override OffersGroup DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    
    private int id_;
    public int Id {
      get { return id_; }
      private set { id_ = value; }
    }
    
    public bool OffersNullOrEmpty {
      get { return offers_.Count == 0; }
    }
    private sco::ReadOnlyCollection<int> offers_;
    public sco::ReadOnlyCollection<int> OffersList {
      get { return offers_; }
    }
    
    private int cooldown_;
    public int Cooldown {
      get { return cooldown_; }
      private set { cooldown_ = value; }
    }
    
    public override void WriteTo(proto::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Id);
      if (offers_ != null && offers_.Count > 0) {
        output.WriteInt32Array(2, offers_);
      }
      output.WriteInt32(3, Cooldown);
    }
    
    /// <summary>
    /// Cooldown comes before the optional offers list here, unlike the field numbering; the list is
    /// wrapped, not copied.
    /// </summary>
    public OffersGroup(int _id, int _cooldown, scg::IList<int> _offers = null) {
      id_ = _id;
      offers_ = _offers != null ? new sco::ReadOnlyCollection<int>(_offers) : proto::ReadOnlyCollectionsCache.Get<int>();
      cooldown_ = _cooldown;
    }
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Example: id 7 takes 2 bytes. Offers [5, 300] take 1 + 2 = 3 data bytes plus one byte per
    /// element (2), so 5. Cooldown 0 takes 2, for a total of 9. The per-element byte matches the
    /// unpacked form, where each value carries its own one-byte tag 16. A negative int32 takes 10
    /// bytes as a varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size_ = 0;
      size_ += proto::CodedOutputStream.ComputeInt32Size(1, Id);
      int dataSize_ = 0;
      foreach (int element in OffersList) {
        dataSize_ += proto::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size_ += dataSize_;
      size_ += offers_.Count;
      size_ += proto::CodedOutputStream.ComputeInt32Size(3, Cooldown);
      return size_;
    }
    
    /// <summary>
    /// A constant hash agrees with Equals for every pair, since equal messages can never hash
    /// differently.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    
    /// <summary>
    /// All three fields must match, and offers compare in order, so the same values in another
    /// order are unequal.
    /// </summary>
    public override bool Equals(object obj) {
      OffersGroup other = obj as OffersGroup;
      if (other == null) return false;
      if (id_ != other.id_) return false;
      if (offers_ != other.offers_) {
        if (offers_.Count != other.offers_.Count) { return false; }
        for (int ix = 0; ix < offers_.Count; ix++) {
          if (offers_[ix] != other.offers_[ix]) { return false; }
        }
      }
      if (cooldown_ != other.cooldown_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("offers", offers_, writer);
      PrintField("cooldown", true, cooldown_, writer);
    }
  }
  
}
