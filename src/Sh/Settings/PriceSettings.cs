/*
 * Holds a read-only list of per-crusade price entries and converts it to and from the protocol
 * buffer wire format. Each CrusadePriceSettings entry pairs a crusade number with optional
 * non-premium and premium Resources messages. The stream constructors read tags until the input or
 * an end-group tag ends them. WriteTo and CalcSerializedSize walk the same fields in the same
 * order, so the size reported matches the bytes written. The private and list constructors, and
 * the stream constructor when it reads to the end of input, leave the list non-null, which the
 * Count reads below depend on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PriceSettings : pb::GeneratedMessageLite<PriceSettings> {
    /// <summary>
    /// Shared empty instance, with the cached empty list, returned by DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly PriceSettings defaultInstance = new PriceSettings();

    private sco::ReadOnlyCollection<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings> crusadeNumPrices_;

    private PriceSettings() {
      // Uses the library's cached empty read-only collection instead of null, so Count can be read
      // without a null test.
      crusadeNumPrices_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings>();
    }

    public PriceSettings(
        scg::IList<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings> crusadeNumPrices = null) {
      // A null argument becomes the cached empty collection. Otherwise the caller's list is
      // wrapped rather than copied, so later changes to that list show through this message.
      this.crusadeNumPrices_ = crusadeNumPrices == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings>(crusadeNumPrices);
    }

    public PriceSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // ReadTag returns false at the end of input; each tag packs (field number << 3) | wire type.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag marks the end of this message when it was embedded as a group, so
            // parsing stops here.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1, length-delimited: (1 << 3) | 2 = 10. Entries are read with
          // CrusadePriceSettings.DefaultInstance as the prototype.
          case 10: { crusadeNumPrices_ = input.ReadMessageArray<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings>(tag, global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Gives an empty list when the input held no field 1.
      if (crusadeNumPrices_ == null) {
        crusadeNumPrices_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PriceSettings(input, extensionRegistry);
    }

    public static PriceSettings DefaultInstance { get { return defaultInstance; } }
    public override PriceSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CrusadePriceSettings : pb::GeneratedMessageLite<CrusadePriceSettings> {
        /// <summary>
        /// Empty entry with crusade number 0 and both Resources references null.
        /// </summary>
        private static readonly CrusadePriceSettings defaultInstance = new CrusadePriceSettings();

        private int crusadeNum_;
        /// <summary>
        /// Null means absent, which is exactly what HasNonPremium and HasPremium test.
        /// </summary>
        private global::Sh.Settings.Resources nonPremium_;
        private global::Sh.Settings.Resources premium_;

        private CrusadePriceSettings() {
        }

        public CrusadePriceSettings(
            int crusadeNum = 0,
            global::Sh.Settings.Resources nonPremium = null,
            global::Sh.Settings.Resources premium = null) {
          this.crusadeNum_ = crusadeNum;
          this.nonPremium_ = nonPremium;
          this.premium_ = premium;
        }

        public CrusadePriceSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a varint: (1 << 3) | 0 = 8.
              case 8: { input.ReadInt32(out crusadeNum_); break; }
              // Tags 18 and 26 are fields 2 and 3, length-delimited: (2 << 3) | 2 = 18 and (3 <<
              // 3) | 2 = 26. A repeated occurrence replaces the earlier value.
              case 18: { nonPremium_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
              case 26: { premium_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CrusadePriceSettings(input, extensionRegistry);
        }

        public static CrusadePriceSettings DefaultInstance { get { return defaultInstance; } }
        public override CrusadePriceSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public int CrusadeNum { get { return crusadeNum_; } }
        public bool HasNonPremium { get { return nonPremium_ != null; } }
        public global::Sh.Settings.Resources NonPremium { get { return nonPremium_; } }
        public bool HasPremium { get { return premium_ != null; } }
        public global::Sh.Settings.Resources Premium { get { return premium_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The crusade number is written every time, even when 0; the Resources fields are
          // written only when non-null.
          output.WriteInt32(1, crusadeNum_);
          if (nonPremium_ != null) { output.WriteMessage(2, nonPremium_); }
          if (premium_ != null) { output.WriteMessage(3, premium_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Must mirror WriteTo field for field. Crusade number 5 costs a 1-byte tag plus a 1-byte
          // varint, so 2 bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, crusadeNum_);
          if (nonPremium_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, nonPremium_); }
          if (premium_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, premium_); }
          return size;
        }

        /// <summary>
        /// Constant value, so equal entries always share a hash code.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CrusadePriceSettings other = obj as CrusadePriceSettings;
          if (other == null) return false;
          if (!crusadeNum_.Equals(other.crusadeNum_)) return false;
          // object.Equals treats two nulls as equal and otherwise defers to the Resources Equals.
          if (!object.Equals(nonPremium_, other.nonPremium_)) return false;
          if (!object.Equals(premium_, other.premium_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("crusade_num", true, crusadeNum_, writer);
          PrintField("non_premium", nonPremium_ != null, nonPremium_, writer);
          PrintField("premium", premium_ != null, premium_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Reads Count directly and so depends on the list having been set non-null during
    /// construction.
    /// </summary>
    public bool CrusadeNumPricesNullOrEmpty { get { return crusadeNumPrices_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings> CrusadeNumPricesList { get { return crusadeNumPrices_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing; each entry goes out under field number 1.
      if (crusadeNumPrices_.Count > 0) { output.WriteMessageArray(1, crusadeNumPrices_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each entry adds its own tag, length prefix and body; an empty list gives size 0.
      foreach (global::Sh.Settings.PriceSettings.Types.CrusadePriceSettings element in crusadeNumPrices_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PriceSettings other = obj as PriceSettings;
      if (other == null) return false;
      // Lists are equal only with the same length and pairwise-equal entries in the same order.
      if (crusadeNumPrices_.Count != other.crusadeNumPrices_.Count) return false;
      for (int ix = 0; ix < crusadeNumPrices_.Count; ix++) { if (!object.Equals(crusadeNumPrices_[ix], other.crusadeNumPrices_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("crusade_num_prices", crusadeNumPrices_, writer);
    }
  }
}

#endregion Designer generated code
