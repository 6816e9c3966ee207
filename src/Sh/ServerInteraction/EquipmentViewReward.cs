/*
 * Names a single equipment view granted as a reward, attached to a Reward as extension field 112
 * through Ext. Its one int32 view id is always serialized, sized and printed, even when it is 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentViewReward : pb::GeneratedMessageLite<EquipmentViewReward> {
    private static readonly EquipmentViewReward defaultInstance = new EquipmentViewReward();
    public const int ExtFieldNumber = 112;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.EquipmentViewReward> Ext;
    static EquipmentViewReward() {
      // Reading RewardExtensions.Descriptor runs that class's static initializer before this type
      // is first used.
      object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
    }

    private int viewId_;

    private EquipmentViewReward() {
    }

    public EquipmentViewReward(
        int viewId = 0) {
      this.viewId_ = viewId;
    }

    public EquipmentViewReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with wire type 0, a varint int32. Any other tag goes to
          // ParseUnknownField unless it ends a group.
          case 8: { input.ReadInt32(out viewId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentViewReward(input, extensionRegistry);
    }

    public static EquipmentViewReward DefaultInstance { get { return defaultInstance; } }
    public override EquipmentViewReward DefaultInstanceForType { get { return DefaultInstance; } }

    public int ViewId { get { return viewId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, viewId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The field is always counted, matching WriteTo. View id 0 gives 2 bytes and 200 gives 3,
      // because each varint byte carries seven bits.
      size += pb::CodedOutputStream.ComputeInt32Size(1, viewId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentViewReward other = obj as EquipmentViewReward;
      if (other == null) return false;
      // Two rewards are equal only when their view ids match, and the constant hash above agrees
      // with that.
      if (!viewId_.Equals(other.viewId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("view_id", true, viewId_, writer);
    }
  }
}

#endregion Designer generated code
