/*
 * Describes a spell with five int32 fields (1 to 5: id, ability id, factory room id, factory room
 * grade, upgrade room id) and two optional strings (6 icon and 7 name). The ints have no presence
 * flags, so they are always written, sized, compared and printed, zero included. The strings are
 * skipped everywhere when null. Ids are plain ints, and nothing in this type checks that they
 * refer to existing records.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Spell : pb::GeneratedMessageLite<Spell> {
    private static readonly Spell defaultInstance = new Spell();

    private int id_;
    private int abilityId_;
    private int factoryRoomId_;
    private int factoryRoomGrade_;
    private int upgradeRoomId_;
    private string icon_;
    private string name_;

    private Spell() {
    }

    public Spell(
        int id = 0,
        int abilityId = 0,
        int factoryRoomId = 0,
        int factoryRoomGrade = 0,
        int upgradeRoomId = 0,
        string icon = null,
        string name = null) {
      this.id_ = id;
      this.abilityId_ = abilityId;
      this.factoryRoomId_ = factoryRoomId;
      this.factoryRoomGrade_ = factoryRoomGrade;
      this.upgradeRoomId_ = upgradeRoomId;
      this.icon_ = icon;
      this.name_ = name;
    }

    public Spell(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Varint tags are the field number shifted left by three: 8, 16, 24, 32 and 40 for
          // fields 1 to 5. Tags 50 and 58 are fields 6 and 7 with length-delimited wire type (6 <<
          // 3 | 2, 7 << 3 | 2). Reading the same tag twice keeps the last value.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out abilityId_); break; }
          case 24: { input.ReadInt32(out factoryRoomId_); break; }
          case 32: { input.ReadInt32(out factoryRoomGrade_); break; }
          case 40: { input.ReadInt32(out upgradeRoomId_); break; }
          case 50: { input.ReadString(out icon_); break; }
          case 58: { input.ReadString(out name_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Spell(input, extensionRegistry);
    }

    public static Spell DefaultInstance { get { return defaultInstance; } }
    public override Spell DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int AbilityId { get { return abilityId_; } }
    public int FactoryRoomId { get { return factoryRoomId_; } }
    public int FactoryRoomGrade { get { return factoryRoomGrade_; } }
    public int UpgradeRoomId { get { return upgradeRoomId_; } }
    public string Icon { get { return icon_; } }
    public string Name { get { return name_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields go out in number order, but a reader accepts them in any order because parsing
      // dispatches on each tag.
      output.WriteInt32(1, id_);
      output.WriteInt32(2, abilityId_);
      output.WriteInt32(3, factoryRoomId_);
      output.WriteInt32(4, factoryRoomGrade_);
      output.WriteInt32(5, upgradeRoomId_);
      if (icon_ != null) { output.WriteString(6, icon_); }
      if (name_ != null) { output.WriteString(7, name_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Int32 size depends on the value: 0 costs 2 bytes, 300 costs 3 (tag plus two varint bytes),
      // and any negative value costs 11, since negatives are sign-extended to ten varint bytes. A
      // spell with all ints at 0 and no strings is 10 bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, abilityId_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, factoryRoomId_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, factoryRoomGrade_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, upgradeRoomId_);
      // Each string present adds a tag byte, a length varint and its UTF-8 bytes, so icon "ic"
      // adds 4.
      if (icon_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, icon_); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(7, name_); }
      return size;
    }

    /// <summary>
    /// Constant 0 keeps the hash consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Spell other = obj as Spell;
      if (other == null) return false;
      // Compares all seven fields in field order and returns false at the first difference.
      if (!id_.Equals(other.id_)) return false;
      if (!abilityId_.Equals(other.abilityId_)) return false;
      if (!factoryRoomId_.Equals(other.factoryRoomId_)) return false;
      if (!factoryRoomGrade_.Equals(other.factoryRoomGrade_)) return false;
      if (!upgradeRoomId_.Equals(other.upgradeRoomId_)) return false;
      if (!object.Equals(icon_, other.icon_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Ints are printed unconditionally; the strings only when non-null.
      PrintField("id", true, id_, writer);
      PrintField("ability_id", true, abilityId_, writer);
      PrintField("factory_room_id", true, factoryRoomId_, writer);
      PrintField("factory_room_grade", true, factoryRoomGrade_, writer);
      PrintField("upgrade_room_id", true, upgradeRoomId_, writer);
      PrintField("icon", icon_ != null, icon_, writer);
      PrintField("name", name_ != null, name_, writer);
    }
  }
}

#endregion Designer generated code
