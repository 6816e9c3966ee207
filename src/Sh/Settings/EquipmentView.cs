#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentView : pb::GeneratedMessageLite<EquipmentView> {
    private static readonly EquipmentView defaultInstance = new EquipmentView();

    private int id_;
    private int tierId_;

    private EquipmentView() {
    }

    public EquipmentView(
        int id = 0,
        int tierId = 0) {
      this.id_ = id;
      this.tierId_ = tierId;
    }

    public EquipmentView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out tierId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentView(input, extensionRegistry);
    }

    public static EquipmentView DefaultInstance { get { return defaultInstance; } }
    public override EquipmentView DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int TierId { get { return tierId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteInt32(2, tierId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, tierId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentView other = obj as EquipmentView;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!tierId_.Equals(other.tierId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("tier_id", true, tierId_, writer);
    }
  }
}

#endregion Designer generated code
