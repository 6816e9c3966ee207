/*
 * Carries two optional strings, a title lid and a dialog animation prefab, and is declared as
 * extension field 101 of FestivalShopVisual through the static Ext member. Null marks a string as
 * absent: the parser leaves it null unless its tag appears. WriteTo, CalcSerializedSize and
 * PrintTo all skip a null field, so an instance with neither string serializes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalShopVisualMerchant : pb::GeneratedMessageLite<FestivalShopVisualMerchant> {
    private static readonly FestivalShopVisualMerchant defaultInstance = new FestivalShopVisualMerchant();
    /// <summary>
    /// Field number under which this message extends FestivalShopVisual, paired with the Ext member
    /// below.
    /// </summary>
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalShopVisual, global::Sh.Settings.FestivalShopVisualMerchant> Ext;
    /// <summary>
    /// The ReferenceEquals result is discarded. Reading Descriptor is what matters, because it runs
    /// the static initialization of global::Sh.Settings.Proto.FestivalShop before this type is
    /// used.
    /// </summary>
    static FestivalShopVisualMerchant() {
      object.ReferenceEquals(global::Sh.Settings.Proto.FestivalShop.Descriptor, null);
    }

    private string titleLid_;
    private string dialogAnimationPrefab_;

    private FestivalShopVisualMerchant() {
    }

    public FestivalShopVisualMerchant(
        string titleLid = null,
        string dialogAnimationPrefab = null) {
      // Either argument may be null to leave that field unset. An empty string is kept and, unlike
      // null, is written by WriteTo.
      this.titleLid_ = titleLid;
      this.dialogAnimationPrefab_ = dialogAnimationPrefab;
    }

    public FestivalShopVisualMerchant(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 and tag 18 is field 2, both length-delimited. A repeated tag
          // overwrites the earlier value, so the last occurrence wins.
          case 10: { input.ReadString(out titleLid_); break; }
          case 18: { input.ReadString(out dialogAnimationPrefab_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalShopVisualMerchant(input, extensionRegistry);
    }

    public static FestivalShopVisualMerchant DefaultInstance { get { return defaultInstance; } }
    public override FestivalShopVisualMerchant DefaultInstanceForType { get { return DefaultInstance; } }

    public string TitleLid { get { return titleLid_; } }
    public string DialogAnimationPrefab { get { return dialogAnimationPrefab_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (titleLid_ != null) { output.WriteString(1, titleLid_); }
      if (dialogAnimationPrefab_ != null) { output.WriteString(2, dialogAnimationPrefab_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeStringSize counts the tag, the length prefix and the UTF-8 bytes. For example, a
      // 5-character ASCII string costs 1 + 1 + 5 = 7 bytes.
      if (titleLid_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, titleLid_); }
      if (dialogAnimationPrefab_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, dialogAnimationPrefab_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalShopVisualMerchant other = obj as FestivalShopVisualMerchant;
      if (other == null) return false;
      // object.Equals treats two nulls as equal, so two instances with the same unset fields
      // compare equal.
      if (!object.Equals(titleLid_, other.titleLid_)) return false;
      if (!object.Equals(dialogAnimationPrefab_, other.dialogAnimationPrefab_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("title_lid", titleLid_ != null, titleLid_, writer);
      PrintField("dialog_animation_prefab", dialogAnimationPrefab_ != null, dialogAnimationPrefab_, writer);
    }
  }
}

#endregion Designer generated code
