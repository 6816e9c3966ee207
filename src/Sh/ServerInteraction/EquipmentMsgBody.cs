/*
 * Wraps one equipment entry so it can be carried inside a chat message body as extension field 102
 * of ChatMsgBody. The message holds a single optional embedded entry that counts as absent when
 * null. Writing, sizing and printing all skip the entry when it is null, so an empty body
 * serializes to zero bytes. Equality is decided by the entry alone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentMsgBody : pb::GeneratedMessageLite<EquipmentMsgBody> {
    private static readonly EquipmentMsgBody defaultInstance = new EquipmentMsgBody();
    /// <summary>
    /// This is the number under which this body is attached to a ChatMsgBody through Ext.
    /// </summary>
    public const int ExtFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.EquipmentMsgBody> Ext;
    static EquipmentMsgBody() {
      // Reading Social.Descriptor makes Social's static initializer run before this type is first
      // used.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.Settings.EquipmentEntry equipment_;

    private EquipmentMsgBody() {
    }

    public EquipmentMsgBody(
        global::Sh.Settings.EquipmentEntry equipment = null) {
      this.equipment_ = equipment;
    }

    public EquipmentMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. The entry is parsed with EquipmentEntry's default
          // instance as the template, and a repeated field 1 replaces the earlier entry.
          case 10: { equipment_ = input.ReadMessage(global::Sh.Settings.EquipmentEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentMsgBody(input, extensionRegistry);
    }

    public static EquipmentMsgBody DefaultInstance { get { return defaultInstance; } }
    public override EquipmentMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.EquipmentEntry Equipment { get { return equipment_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (equipment_ != null) { output.WriteMessage(1, equipment_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // The entry costs one tag byte plus its length prefix and body, for example 1 + 1 + 5 = 7
      // bytes for a 5-byte entry.
      if (equipment_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, equipment_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentMsgBody other = obj as EquipmentMsgBody;
      if (other == null) return false;
      // Equality defers to EquipmentEntry's own Equals, and two absent entries are equal.
      if (!object.Equals(equipment_, other.equipment_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("equipment", equipment_ != null, equipment_, writer);
    }
  }
}

#endregion Designer generated code
