/*
 * Carries one equipment tier: an int id, two optional strings and three optional enum values, read
 * from and written to the protobuf wire format as fields 1 to 6. Presence is tracked two ways. The
 * strings count as set when non-null, and each enum has its own has-flag, set by the constructor
 * when a value is supplied and by parsing from ReadEnum's result. WriteTo, CalcSerializedSize,
 * Equals and PrintTo all test the same conditions, so an unset field is skipped, sized as nothing,
 * ignored in comparison and left out of the printout, while the id is always included.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class EquipmentTier : pb::GeneratedMessageLite<EquipmentTier> {
    private static readonly EquipmentTier defaultInstance = new EquipmentTier();

    private int id_;
    private string tag_;
    /// <summary>
    /// The default enum values only matter as what the getters return while the matching has-flag
    /// is false.
    /// </summary>
    private global::Sh.Settings.WeaponRole weaponRole_ = global::Sh.Settings.WeaponRole.UNKNOWN_ROLE;
    private bool hasWeaponRole;
    private string name_;
    private global::Sh.Settings.WeaponSubRole weaponSubRole_ = global::Sh.Settings.WeaponSubRole.UNKNOWN;
    private bool hasWeaponSubRole;
    private global::Sh.Settings.ArmorType armorType_ = global::Sh.Settings.ArmorType.UNKNOWN_ARMOR_TYPE;
    private bool hasArmorType;

    private EquipmentTier() {
    }

    /// <summary>
    /// Example: new EquipmentTier(id: 3, name: "x") leaves every has-flag false and tag_ null, so
    /// WriteTo emits only field 1 and field 4.
    /// </summary>
    public EquipmentTier(
        int id = 0,
        string tag = null,
        global::Sh.Settings.WeaponRole? weaponRole = null,
        string name = null,
        global::Sh.Settings.WeaponSubRole? weaponSubRole = null,
        global::Sh.Settings.ArmorType? armorType = null) {
      this.id_ = id;
      this.tag_ = tag;
      // Passing null rather than UNKNOWN_ROLE is what keeps the field unset; an explicit
      // UNKNOWN_ROLE counts as set and gets written.
      if (weaponRole != null) {
        this.weaponRole_ = weaponRole.Value;
        this.hasWeaponRole = true;
      }
      this.name_ = name;
      if (weaponSubRole != null) {
        this.weaponSubRole_ = weaponSubRole.Value;
        this.hasWeaponSubRole = true;
      }
      if (armorType != null) {
        this.armorType_ = armorType.Value;
        this.hasArmorType = true;
      }
    }

    public EquipmentTier(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags decode as field << 3 | wire type: 8, 24, 40 and 48 are varints for fields 1, 3, 5
          // and 6, while 18 and 34 are length-delimited strings for fields 2 and 4.
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out tag_); break; }
          // The has-flag takes whatever bool ReadEnum returns, so it reflects the read result
          // rather than simply that the tag appeared.
          case 24: { hasWeaponRole = input.ReadEnum(ref weaponRole_); break; }
          case 34: { input.ReadString(out name_); break; }
          case 40: { hasWeaponSubRole = input.ReadEnum(ref weaponSubRole_); break; }
          case 48: { hasArmorType = input.ReadEnum(ref armorType_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new EquipmentTier(input, extensionRegistry);
    }

    public static EquipmentTier DefaultInstance { get { return defaultInstance; } }
    public override EquipmentTier DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public string Tag { get { return tag_; } }
    public bool HasWeaponRole { get { return hasWeaponRole; } }
    public global::Sh.Settings.WeaponRole WeaponRole { get { return weaponRole_; } }
    public string Name { get { return name_; } }
    public bool HasWeaponSubRole { get { return hasWeaponSubRole; } }
    public global::Sh.Settings.WeaponSubRole WeaponSubRole { get { return weaponSubRole_; } }
    public bool HasArmorType { get { return hasArmorType; } }
    public global::Sh.Settings.ArmorType ArmorType { get { return armorType_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // A null string is absent; an empty string is still written as field 2 with zero length.
      if (tag_ != null) { output.WriteString(2, tag_); }
      if (hasWeaponRole) { output.WriteEnum(3, (int) weaponRole_, weaponRole_); }
      if (name_ != null) { output.WriteString(4, name_); }
      if (hasWeaponSubRole) { output.WriteEnum(5, (int) weaponSubRole_, weaponSubRole_); }
      if (hasArmorType) { output.WriteEnum(6, (int) armorType_, armorType_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (tag_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, tag_); }
      // ComputeEnumSize receives the numeric value, matching the int that WriteEnum puts on the
      // wire.
      if (hasWeaponRole) { size += pb::CodedOutputStream.ComputeEnumSize(3, (int) weaponRole_); }
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(4, name_); }
      if (hasWeaponSubRole) { size += pb::CodedOutputStream.ComputeEnumSize(5, (int) weaponSubRole_); }
      if (hasArmorType) { size += pb::CodedOutputStream.ComputeEnumSize(6, (int) armorType_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      EquipmentTier other = obj as EquipmentTier;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(tag_, other.tag_)) return false;
      // The flags must match first; the stored enum values are compared only when both are set, so
      // two unset fields are equal whatever they hold.
      if (hasWeaponRole != other.hasWeaponRole || hasWeaponRole && !weaponRole_.Equals(other.weaponRole_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      if (hasWeaponSubRole != other.hasWeaponSubRole || hasWeaponSubRole && !weaponSubRole_.Equals(other.weaponSubRole_)) return false;
      if (hasArmorType != other.hasArmorType || hasArmorType && !armorType_.Equals(other.armorType_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("tag", tag_ != null, tag_, writer);
      PrintField("weapon_role", hasWeaponRole, weaponRole_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("weapon_sub_role", hasWeaponSubRole, weaponSubRole_, writer);
      PrintField("armor_type", hasArmorType, armorType_, writer);
    }
  }
}

#endregion Designer generated code
