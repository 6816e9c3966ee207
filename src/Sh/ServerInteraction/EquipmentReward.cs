/*
 * Describes an equipment reward that can name a concrete equipment entry, a random equipment
 * choice, or both, attached to a Reward as extension field 102. Both parts are optional and count
 * as absent when null. The Has properties test presence the same way WriteTo, the size count and
 * PrintTo do. The static constructor touches EquipmentRewards.Descriptor, and that class's static
 * constructor assigns Ext, so Ext is set by the time any static member here is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentReward : pb::GeneratedMessageLite<EquipmentReward> {
    private static readonly EquipmentReward defaultInstance = new EquipmentReward();
    /// <summary>
    /// This is the field number this message uses inside a Reward. EquipmentRewards builds Ext with
    /// the same value, 102.
    /// </summary>
    public const int ExtFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.EquipmentReward> Ext;
    static EquipmentReward() {
      // Touching EquipmentRewards.Descriptor runs that class's static constructor, which assigns
      // Ext. Field initializers run before this body, so defaultInstance is already set and
      // EquipmentRewards can read DefaultInstance.
      object.ReferenceEquals(global::Sh.ServerInteraction.EquipmentRewards.Descriptor, null);
    }

    private global::Sh.Settings.EquipmentEntry equipment_;
    private global::Sh.ServerInteraction.EquipmentRandom equipmentRandom_;

    private EquipmentReward() {
    }

    public EquipmentReward(
        global::Sh.Settings.EquipmentEntry equipment = null,
        global::Sh.ServerInteraction.EquipmentRandom equipmentRandom = null) {
      this.equipment_ = equipment;
      this.equipmentRandom_ = equipmentRandom;
    }

    public EquipmentReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10 and 18 are fields 1 and 2, both length-delimited (wire type 2). Each is parsed
          // with its type's default instance as the template, and a repeated tag replaces the
          // earlier value.
          case 10: { equipment_ = input.ReadMessage(global::Sh.Settings.EquipmentEntry.DefaultInstance, extensionRegistry); break; }
          case 18: { equipmentRandom_ = input.ReadMessage(global::Sh.ServerInteraction.EquipmentRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentReward(input, extensionRegistry);
    }

    public static EquipmentReward DefaultInstance { get { return defaultInstance; } }
    public override EquipmentReward DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Presence is judged only by null, so a part set to its type's default instance still counts
    /// as present and is written.
    /// </summary>
    public bool HasEquipment { get { return equipment_ != null; } }
    public global::Sh.Settings.EquipmentEntry Equipment { get { return equipment_; } }
    public bool HasEquipmentRandom { get { return equipmentRandom_ != null; } }
    public global::Sh.ServerInteraction.EquipmentRandom EquipmentRandom { get { return equipmentRandom_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (equipment_ != null) { output.WriteMessage(1, equipment_); }
      if (equipmentRandom_ != null) { output.WriteMessage(2, equipmentRandom_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: a 4-byte entry and a 2-byte random part cost (1 + 1 + 4) + (1 + 1 + 2) = 10
      // bytes. With both parts null the total is 0.
      if (equipment_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, equipment_); }
      if (equipmentRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, equipmentRandom_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentReward other = obj as EquipmentReward;
      if (other == null) return false;
      if (!object.Equals(equipment_, other.equipment_)) return false;
      if (!object.Equals(equipmentRandom_, other.equipmentRandom_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equipment", equipment_ != null, equipment_, writer);
      PrintField("equipment_random", equipmentRandom_ != null, equipmentRandom_, writer);
    }
  }
}

#endregion Designer generated code
