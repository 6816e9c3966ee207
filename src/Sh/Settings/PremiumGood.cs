/*
 * Holds one premium offer as an immutable protocol-buffer message: an integer id, up to three
 * Premium tiers (small, large and merchant) and two optional strings. Ext types it as an extension
 * of ShopGood. Instances come from the optional-argument constructor or from the stream
 * constructor, which the base class reaches through Create. WriteTo, CalcSerializedSize, Equals
 * and PrintTo all walk the same fields in the same order under the same presence tests, so a field
 * added to one must be added to all four.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PremiumGood : pb::GeneratedMessageLite<PremiumGood> {
    /// <summary>
    /// Built by the private constructor, so premiumId_ is 0 and every reference is null; static
    /// field initializers run before the static constructor body, so it exists before
    /// Shop.Descriptor is read.
    /// </summary>
    private static readonly PremiumGood defaultInstance = new PremiumGood();
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.PremiumGood> Ext;
    /// <summary>
    /// Reading Shop.Descriptor makes the Proto.Shop type run its static initialization before any
    /// static member of PremiumGood is used; the comparison result is thrown away.
    /// </summary>
    static PremiumGood() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    /// <summary>
    /// Message and string fields mark absence with null; premiumId_ has no presence flag, so an id
    /// of 0 and a missing id look the same.
    /// </summary>
    private int premiumId_;
    private global::Sh.Settings.PremiumGood.Types.Premium smallPremium_;
    private global::Sh.Settings.PremiumGood.Types.Premium largePremium_;
    private global::Sh.Settings.PremiumGood.Types.Premium merchantPremium_;
    private string icon_;
    private string discount_;

    private PremiumGood() {
    }

    /// <summary>
    /// Arguments are stored as given, so a Premium passed in is the same object the caller holds; a
    /// null tier or string counts as absent for the Has properties and WriteTo.
    /// </summary>
    public PremiumGood(
        int premiumId = 0,
        global::Sh.Settings.PremiumGood.Types.Premium smallPremium = null,
        global::Sh.Settings.PremiumGood.Types.Premium largePremium = null,
        global::Sh.Settings.PremiumGood.Types.Premium merchantPremium = null,
        string icon = null,
        string discount = null) {
      this.premiumId_ = premiumId;
      this.smallPremium_ = smallPremium;
      this.largePremium_ = largePremium;
      this.merchantPremium_ = merchantPremium;
      this.icon_ = icon;
      this.discount_ = discount;
    }

    /// <summary>
    /// Tags are (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint, 18, 26 and 34 are
    /// fields 2 to 4 length-delimited, and 42 and 50 are fields 5 and 6. Field 1 sent
    /// length-delimited arrives as 10, matches no case and goes to ParseUnknownField. A tag seen
    /// twice is assigned again, so the last occurrence wins, nested messages included.
    /// </summary>
    public PremiumGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns at once, keeping whatever fields were read before it.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out premiumId_); break; }
          case 18: { smallPremium_ = input.ReadMessage(global::Sh.Settings.PremiumGood.Types.Premium.DefaultInstance, extensionRegistry); break; }
          case 26: { largePremium_ = input.ReadMessage(global::Sh.Settings.PremiumGood.Types.Premium.DefaultInstance, extensionRegistry); break; }
          case 34: { merchantPremium_ = input.ReadMessage(global::Sh.Settings.PremiumGood.Types.Premium.DefaultInstance, extensionRegistry); break; }
          case 42: { input.ReadString(out icon_); break; }
          case 50: { input.ReadString(out discount_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PremiumGood(input, extensionRegistry);
    }

    public static PremiumGood DefaultInstance { get { return defaultInstance; } }
    public override PremiumGood DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One premium tier. duration_ is an int, so hasDuration records whether it was set: a set
      /// duration of 0 is written, an unset one is not.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Premium : pb::GeneratedMessageLite<Premium> {
        private static readonly Premium defaultInstance = new Premium();
        static Premium() {
          object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
        }

        private global::Sh.Settings.SkusInfo realPurchase_;
        private global::Sh.Settings.SkusInfo oldPrice_;
        private int duration_;
        private bool hasDuration;

        private Premium() {
        }

        /// <summary>
        /// duration is nullable so that 0 can be chosen on purpose: duration: 0 gives HasDuration
        /// true and Duration 0.
        /// </summary>
        public Premium(
            global::Sh.Settings.SkusInfo realPurchase = null,
            global::Sh.Settings.SkusInfo oldPrice = null,
            int? duration = null) {
          this.realPurchase_ = realPurchase;
          this.oldPrice_ = oldPrice;
          if (duration != null) {
            this.duration_ = duration.Value;
            this.hasDuration = true;
          }
        }

        /// <summary>
        /// Tags 10 and 18 are fields 1 and 2 length-delimited; 24 is field 3 as a varint (3
        /// &lt;&lt; 3 = 24).
        /// </summary>
        public Premium(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { realPurchase_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
              case 18: { oldPrice_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
              // ReadInt32 returns whether a value was read, and that result becomes the presence
              // flag.
              case 24: { hasDuration = input.ReadInt32(out duration_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Premium(input, extensionRegistry);
        }

        public static Premium DefaultInstance { get { return defaultInstance; } }
        public override Premium DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.SkusInfo RealPurchase { get { return realPurchase_; } }
        public bool HasOldPrice { get { return oldPrice_ != null; } }
        public global::Sh.Settings.SkusInfo OldPrice { get { return oldPrice_; } }
        public bool HasDuration { get { return hasDuration; } }
        public int Duration { get { return duration_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (realPurchase_ != null) { output.WriteMessage(1, realPurchase_); }
          if (oldPrice_ != null) { output.WriteMessage(2, oldPrice_); }
          if (hasDuration) { output.WriteInt32(3, duration_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Must test the same conditions as WriteTo. Example: only duration 30 set gives 1 tag byte
        /// plus 1 varint byte, 2 in all.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (realPurchase_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, realPurchase_); }
          if (oldPrice_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, oldPrice_); }
          if (hasDuration) { size += pb::CodedOutputStream.ComputeInt32Size(3, duration_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Premium other = obj as Premium;
          if (other == null) return false;
          if (!object.Equals(realPurchase_, other.realPurchase_)) return false;
          if (!object.Equals(oldPrice_, other.oldPrice_)) return false;
          // The flags must match first; the durations are compared only when both are set.
          if (hasDuration != other.hasDuration || hasDuration && !duration_.Equals(other.duration_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("real_purchase", realPurchase_ != null, realPurchase_, writer);
          PrintField("old_price", oldPrice_ != null, oldPrice_, writer);
          PrintField("duration", hasDuration, duration_, writer);
        }
      }

    }
    #endregion

    public int PremiumId { get { return premiumId_; } }
    public bool HasSmallPremium { get { return smallPremium_ != null; } }
    public global::Sh.Settings.PremiumGood.Types.Premium SmallPremium { get { return smallPremium_; } }
    public bool HasLargePremium { get { return largePremium_ != null; } }
    public global::Sh.Settings.PremiumGood.Types.Premium LargePremium { get { return largePremium_; } }
    public bool HasMerchantPremium { get { return merchantPremium_ != null; } }
    public global::Sh.Settings.PremiumGood.Types.Premium MerchantPremium { get { return merchantPremium_; } }
    public bool HasIcon { get { return icon_ != null; } }
    public string Icon { get { return icon_; } }
    public bool HasDiscount { get { return discount_ != null; } }
    public string Discount { get { return discount_; } }

    /// <summary>
    /// premiumId_ is written every time, so an id of 0 still costs 2 bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, premiumId_);
      if (smallPremium_ != null) { output.WriteMessage(2, smallPremium_); }
      if (largePremium_ != null) { output.WriteMessage(3, largePremium_); }
      if (merchantPremium_ != null) { output.WriteMessage(4, merchantPremium_); }
      if (icon_ != null) { output.WriteString(5, icon_); }
      if (discount_ != null) { output.WriteString(6, discount_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Rerun on every read of SerializedSize; nothing is cached. Example: premiumId 7 plus icon
    /// "ab" gives 2 + (1 tag + 1 length + 2) = 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, premiumId_);
      if (smallPremium_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, smallPremium_); }
      if (largePremium_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, largePremium_); }
      if (merchantPremium_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, merchantPremium_); }
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(5, icon_); }
      if (discount_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, discount_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// object.Equals makes two nulls match and a null never match a set value; nested tiers compare
    /// through their own Equals.
    /// </summary>
    public override bool Equals(object obj) {
      PremiumGood other = obj as PremiumGood;
      if (other == null) return false;
      if (!premiumId_.Equals(other.premiumId_)) return false;
      if (!object.Equals(smallPremium_, other.smallPremium_)) return false;
      if (!object.Equals(largePremium_, other.largePremium_)) return false;
      if (!object.Equals(merchantPremium_, other.merchantPremium_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!object.Equals(discount_, other.discount_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("premium_id", true, premiumId_, writer);
      PrintField("small_premium", smallPremium_ != null, smallPremium_, writer);
      PrintField("large_premium", largePremium_ != null, largePremium_, writer);
      PrintField("merchant_premium", merchantPremium_ != null, merchantPremium_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("discount", discount_ != null, discount_, writer);
    }
  }
}

#endregion Designer generated code
