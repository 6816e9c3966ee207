/*
 * Wraps one CastleCustomizeItem as a protocol-buffer message tied to Sh.Settings.Reward as
 * extension number 114 through the static Ext member. The static constructor reads
 * RewardExtensions.Descriptor so that class is initialized before this type is used. The item is
 * optional and tracked only by nullness. There is no HasItem, so callers must test Item for null
 * themselves.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CastleCustomizeReward : pb::GeneratedMessageLite<CastleCustomizeReward> {
    private static readonly CastleCustomizeReward defaultInstance = new CastleCustomizeReward();
    /// <summary>
    /// Extension field number on Sh.Settings.Reward under which this message travels.
    /// </summary>
    public const int ExtFieldNumber = 114;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.CastleCustomizeReward> Ext;
    static CastleCustomizeReward() {
      object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
    }

    private global::Sh.ServerInteraction.CastleCustomizeItem item_;

    private CastleCustomizeReward() {
    }

    public CastleCustomizeReward(
        global::Sh.ServerInteraction.CastleCustomizeItem item = null) {
      this.item_ = item;
    }

    public CastleCustomizeReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. A later occurrence replaces the earlier item
          // rather than merging with it.
          case 10: { item_ = input.ReadMessage(global::Sh.ServerInteraction.CastleCustomizeItem.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CastleCustomizeReward(input, extensionRegistry);
    }

    public static CastleCustomizeReward DefaultInstance { get { return defaultInstance; } }
    public override CastleCustomizeReward DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Null when no item was supplied or parsed, which includes DefaultInstance.
    /// </summary>
    public global::Sh.ServerInteraction.CastleCustomizeItem Item { get { return item_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // With no item nothing is written, so the message encodes to zero bytes, as
      // CalcSerializedSize also reports.
      if (item_ != null) { output.WriteMessage(1, item_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: an item whose category number is 1 is 2 bytes long, so this field adds 1 tag byte
      // + 1 length byte + 2 = 4 bytes.
      if (item_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, item_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CastleCustomizeReward other = obj as CastleCustomizeReward;
      if (other == null) return false;
      // Two rewards without an item are equal. Otherwise equality defers to
      // CastleCustomizeItem.Equals.
      if (!object.Equals(item_, other.item_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("item", item_ != null, item_, writer);
    }
  }
}

#endregion Designer generated code
