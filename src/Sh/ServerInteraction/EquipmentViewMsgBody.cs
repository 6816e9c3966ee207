/*
 * Carries one equipment view id inside a chat message body as extension field 104 of ChatMsgBody.
 * The id is a plain int32 that is always written, counted and printed, so the default id 0 still
 * costs two bytes. Two bodies are equal exactly when their ids match.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentViewMsgBody : pb::GeneratedMessageLite<EquipmentViewMsgBody> {
    private static readonly EquipmentViewMsgBody defaultInstance = new EquipmentViewMsgBody();
    public const int ExtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.EquipmentViewMsgBody> Ext;
    static EquipmentViewMsgBody() {
      // Reading Social.Descriptor runs Social's static initializer before this type is first used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int equipmentViewId_;

    private EquipmentViewMsgBody() {
    }

    public EquipmentViewMsgBody(
        int equipmentViewId = 0) {
      this.equipmentViewId_ = equipmentViewId;
    }

    public EquipmentViewMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint. If it appears more than once, the last value read wins.
          case 8: { input.ReadInt32(out equipmentViewId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentViewMsgBody(input, extensionRegistry);
    }

    /// <summary>
    /// The shared default instance comes from the private constructor and has id 0.
    /// </summary>
    public static EquipmentViewMsgBody DefaultInstance { get { return defaultInstance; } }
    public override EquipmentViewMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public int EquipmentViewId { get { return equipmentViewId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, equipmentViewId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The size is a tag byte plus the varint: id 127 costs 2 bytes, 128 costs 3, and a negative
      // id costs 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, equipmentViewId_);
      return size;
    }

    /// <summary>
    /// This returns the same value for every instance, which still agrees with Equals for equal
    /// ids.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentViewMsgBody other = obj as EquipmentViewMsgBody;
      if (other == null) return false;
      if (!equipmentViewId_.Equals(other.equipmentViewId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equipment_view_id", true, equipmentViewId_, writer);
    }
  }
}

#endregion Designer generated code
