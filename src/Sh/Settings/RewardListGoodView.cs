/*
 * Holds a single view type that chooses how a reward list good is shown, CARDS_PACK or
 * COLLECTORS_PASS, and encodes it as field 1. There are no other fields or extensions, so parsing,
 * writing, sizing, Equals and PrintTo all deal with viewType_ alone. The type is always written,
 * so WriteTo emits exactly two bytes: tag 8 and the value 1 or 2.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RewardListGoodView : pb::GeneratedMessageLite<RewardListGoodView> {
    private static readonly RewardListGoodView defaultInstance = new RewardListGoodView();
    static RewardListGoodView() {
      // Touching this Descriptor runs the static initialization of ShopGoodsMore ahead of first
      // use; the comparison result is thrown away.
      object.ReferenceEquals(global::Sh.Settings.Proto.ShopGoodsMore.Descriptor, null);
    }

    /// <summary>
    /// The enum has no zero member, so CARDS_PACK, value 1, serves as the default for both
    /// constructors and for parsed messages without field 1.
    /// </summary>
    private global::Sh.Settings.RewardListGoodView.Types.ViewType viewType_ = global::Sh.Settings.RewardListGoodView.Types.ViewType.CARDS_PACK;

    private RewardListGoodView() {
    }

    public RewardListGoodView(
        global::Sh.Settings.RewardListGoodView.Types.ViewType viewType = global::Sh.Settings.RewardListGoodView.Types.ViewType.CARDS_PACK) {
      this.viewType_ = viewType;
    }

    public RewardListGoodView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint; when the field is absent, the CARDS_PACK initializer
          // stays in place.
          case 8: { input.ReadEnum(ref viewType_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RewardListGoodView(input, extensionRegistry);
    }

    public static RewardListGoodView DefaultInstance { get { return defaultInstance; } }
    public override RewardListGoodView DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum ViewType {
        CARDS_PACK = 1,
        COLLECTORS_PASS = 2,
      }

    }
    #endregion

    public global::Sh.Settings.RewardListGoodView.Types.ViewType ViewType { get { return viewType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) viewType_, viewType_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Always counted, matching the unconditional write in WriteTo; either member gives 1 + 1 = 2
      // bytes.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) viewType_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RewardListGoodView other = obj as RewardListGoodView;
      if (other == null) return false;
      if (!viewType_.Equals(other.viewType_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("view_type", true, viewType_, writer);
    }
  }
}

#endregion Designer generated code
