/*
 * Holds two optional SKU strings and an optional price as fields 1, 2 and 3. The strings mark
 * absence with null and the price with its own flag. Every member that reads the fields tests
 * presence that way, so an absent field is never written, counted, compared or printed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SkusInfo : pb::GeneratedMessageLite<SkusInfo> {
    private static readonly SkusInfo defaultInstance = new SkusInfo();
    static SkusInfo() {
      // Forces static initialization of the Shop descriptor class before this type is first used.
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private string androidSku_;
    private string iosSku_;
    private float priceUsd_;
    /// <summary>
    /// Tells a price set to 0 apart from no price; both leave priceUsd_ at 0.
    /// </summary>
    private bool hasPriceUsd;

    private SkusInfo() {
    }

    public SkusInfo(
        string androidSku = null,
        string iosSku = null,
        float? priceUsd = null) {
      this.androidSku_ = androidSku;
      this.iosSku_ = iosSku;
      // Only a non-null argument sets the flag, so new SkusInfo(priceUsd: 0f) differs from new
      // SkusInfo().
      if (priceUsd != null) {
        this.priceUsd_ = priceUsd.Value;
        this.hasPriceUsd = true;
      }
    }

    public SkusInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10, 18 and 29 decode as field 1 length-delimited, field 2 length-delimited and
          // field 3 fixed 32-bit: the field number shifted left by three, plus the wire type.
          case 10: { input.ReadString(out androidSku_); break; }
          case 18: { input.ReadString(out iosSku_); break; }
          // The flag records whether a price was read, so a stream without field 3 leaves
          // HasPriceUsd false.
          case 29: { hasPriceUsd = input.ReadFloat(out priceUsd_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SkusInfo(input, extensionRegistry);
    }

    public static SkusInfo DefaultInstance { get { return defaultInstance; } }
    public override SkusInfo DefaultInstanceForType { get { return DefaultInstance; } }

    public string AndroidSku { get { return androidSku_; } }
    public string IosSku { get { return iosSku_; } }
    public bool HasPriceUsd { get { return hasPriceUsd; } }
    public float PriceUsd { get { return priceUsd_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (androidSku_ != null) { output.WriteString(1, androidSku_); }
      if (iosSku_ != null) { output.WriteString(2, iosSku_); }
      if (hasPriceUsd) { output.WriteFloat(3, priceUsd_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (androidSku_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, androidSku_); }
      if (iosSku_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, iosSku_); }
      // A set price adds 5 bytes, one tag byte and four float bytes; two 10-character SKUs add 12
      // bytes each.
      if (hasPriceUsd) { size += pb::CodedOutputStream.ComputeFloatSize(3, priceUsd_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SkusInfo other = obj as SkusInfo;
      if (other == null) return false;
      if (!object.Equals(androidSku_, other.androidSku_)) return false;
      if (!object.Equals(iosSku_, other.iosSku_)) return false;
      // Unequal when only one side has a price, even if both stored values are 0.
      if (hasPriceUsd != other.hasPriceUsd || hasPriceUsd && !priceUsd_.Equals(other.priceUsd_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("android_sku", androidSku_ != null, androidSku_, writer);
      PrintField("ios_sku", iosSku_ != null, iosSku_, writer);
      PrintField("price_usd", hasPriceUsd, priceUsd_, writer);
    }
  }
}

#endregion Designer generated code
