/*
 * Message carrying one optional nested SkusInfo, also declared as an extension of ShopGood under
 * field number 102 through the static Ext field. Parsing hands the nested bytes to ReadMessage
 * with SkusInfo's default instance as prototype. The same extension registry is passed down, so
 * extensions inside the nested message can be recognised. Writing, sizing, equality and printing
 * all treat a null realPurchase as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AnimalGood : pb::GeneratedMessageLite<AnimalGood> {
    private static readonly AnimalGood defaultInstance = new AnimalGood();
    /// <summary>
    /// Field number under which this message sits inside a ShopGood as an extension; it must match
    /// the number given when Ext is constructed.
    /// </summary>
    public const int ExtFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ShopGood, global::Sh.Settings.AnimalGood> Ext;
    static AnimalGood() {
      // Reading Proto.Shop.Descriptor forces that class's static constructor to run before this
      // type is used, the same pattern BattleModifiers uses to create an extension's Ext object.
      object.ReferenceEquals(global::Sh.Settings.Proto.Shop.Descriptor, null);
    }

    private global::Sh.Settings.SkusInfo realPurchase_;

    private AnimalGood() {
    }

    public AnimalGood(
        global::Sh.Settings.SkusInfo realPurchase = null) {
      this.realPurchase_ = realPurchase;
    }

    public AnimalGood(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. A repeated occurrence replaces the earlier nested
          // message rather than merging with it.
          case 10: { realPurchase_ = input.ReadMessage(global::Sh.Settings.SkusInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AnimalGood(input, extensionRegistry);
    }

    public static AnimalGood DefaultInstance { get { return defaultInstance; } }
    public override AnimalGood DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.SkusInfo RealPurchase { get { return realPurchase_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (realPurchase_ != null) { output.WriteMessage(1, realPurchase_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeMessageSize counts the tag, the length prefix and the nested SkusInfo's own
      // serialized size.
      if (realPurchase_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, realPurchase_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AnimalGood other = obj as AnimalGood;
      if (other == null) return false;
      // Delegates to SkusInfo.Equals, so nested messages compare by their own rules; two nulls
      // count as equal.
      if (!object.Equals(realPurchase_, other.realPurchase_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("real_purchase", realPurchase_ != null, realPurchase_, writer);
    }
  }
}

#endregion Designer generated code
