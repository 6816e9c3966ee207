/*
 * Names a castle customization category as a one-field protocol-buffer message holding a
 * Sh.Settings.CustomizeCastleType, with CUSTOMIZE_FLAG as its default. It has no extension member
 * of its own; CastleCustomizeReward embeds it as a nested message. The static constructor reads
 * RewardExtensions.Descriptor so that class is initialized before this type is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CastleCustomizeItem : pb::GeneratedMessageLite<CastleCustomizeItem> {
    private static readonly CastleCustomizeItem defaultInstance = new CastleCustomizeItem();
    static CastleCustomizeItem() {
      // Only the side effect of initializing RewardExtensions matters; the result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
    }

    /// <summary>
    /// The initializer runs for every constructor. The default instance and a parse without field 1
    /// therefore both hold CUSTOMIZE_FLAG, matching the named-argument constructor's default.
    /// </summary>
    private global::Sh.Settings.CustomizeCastleType categoryType_ = global::Sh.Settings.CustomizeCastleType.CUSTOMIZE_FLAG;

    private CastleCustomizeItem() {
    }

    public CastleCustomizeItem(
        global::Sh.Settings.CustomizeCastleType categoryType = global::Sh.Settings.CustomizeCastleType.CUSTOMIZE_FLAG) {
      this.categoryType_ = categoryType;
    }

    public CastleCustomizeItem(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint enum. A repeated occurrence overwrites the earlier value.
          case 8: { input.ReadEnum(ref categoryType_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CastleCustomizeItem(input, extensionRegistry);
    }

    public static CastleCustomizeItem DefaultInstance { get { return defaultInstance; } }
    public override CastleCustomizeItem DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.CustomizeCastleType CategoryType { get { return categoryType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Always written, including the default. The int cast supplies the wire number, and the enum
      // value is passed alongside it.
      output.WriteEnum(1, (int) categoryType_, categoryType_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The size is one tag byte plus the varint of the enum's number, so any value from 0 to 127
      // gives 2 bytes.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) categoryType_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CastleCustomizeItem other = obj as CastleCustomizeItem;
      if (other == null) return false;
      if (!categoryType_.Equals(other.categoryType_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("category_type", true, categoryType_, writer);
    }
  }
}

#endregion Designer generated code
