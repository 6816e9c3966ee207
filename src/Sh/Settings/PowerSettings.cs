/*
 * Bundles two single sub-messages, PowerPartsCoefficients and WeaponRoleCoefficients, with an
 * ordered list of AbilityCoefficients as fields 1, 2 and 3. Unlike the list, the single fields may
 * stay null: the stream constructor leaves them null when their tags never appear. WriteTo,
 * CalcSerializedSize and Equals each test them for null before use. The public constructor keeps
 * whatever sub-messages it is given, null included.
 */
using proto = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PowerSettings : proto::GeneratedMessageLite<PowerSettings> {
    private static readonly PowerSettings defaultInstance = new PowerSettings();
    
    /// <summary>
    /// Only defaultInstance uses this; both sub-messages stay null and the list is the shared empty
    /// collection.
    /// </summary>
    private PowerSettings() { abilities_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AbilityCoefficients>(); }
    public PowerSettings(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tags 10, 18 and 26 are fields 1, 2 and 3, all length-delimited (field << 3 | 2);
      // sub-messages are read with their type's DefaultInstance as template.
      while (input.ReadTag(out tag)) {
        switch(tag) {
          case 0: {
            throw proto::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (proto::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            powerPartsCoefficients_ = input.ReadMessage<global::Sh.Settings.PowerPartsCoefficients>(global::Sh.Settings.PowerPartsCoefficients.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            weaponRoleCoefficients_ = input.ReadMessage<global::Sh.Settings.WeaponRoleCoefficients>(global::Sh.Settings.WeaponRoleCoefficients.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            abilities_ = input.ReadMessageArray<global::Sh.Settings.AbilityCoefficients>(tag, global::Sh.Settings.AbilityCoefficients.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // Only the list gets a fallback; the two sub-messages have none and remain null when absent.
      if (abilities_ == null) { abilities_ = proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AbilityCoefficients>(); }
    }
    /// <summary>
    /// Power.Descriptor is a static null field; reading it only makes Power's static initialization
    /// run before this type's.
    /// </summary>
    static PowerSettings() {
      object.ReferenceEquals(global::Sh.Settings.Power.Descriptor, null);
    }
    
    private global::Sh.Settings.PowerPartsCoefficients powerPartsCoefficients_;
    public global::Sh.Settings.PowerPartsCoefficients PowerPartsCoefficients {
      get { return powerPartsCoefficients_; }
    }
    
    private global::Sh.Settings.WeaponRoleCoefficients weaponRoleCoefficients_;
    public global::Sh.Settings.WeaponRoleCoefficients WeaponRoleCoefficients {
      get { return weaponRoleCoefficients_; }
    }
    
    public bool AbilitiesNullOrEmpty {
      get { return abilities_.Count == 0; }
    }
    private sco::ReadOnlyCollection<global::Sh.Settings.AbilityCoefficients> abilities_;
    public sco::ReadOnlyCollection<global::Sh.Settings.AbilityCoefficients> AbilitiesList {
      get { return abilities_; }
    }
    
    public override proto::IMessageLite Create(proto::ICodedInputStream input, proto::ExtensionRegistry extensionRegistry) {
      return new PowerSettings(input, extensionRegistry);
    }
    
    public static PowerSettings DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PowerSettings DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    
    /// <summary>
    /// Each field is written only when present, so a message with both sub-messages null and no
    /// abilities serializes to zero bytes, matching CalcSerializedSize.
    /// </summary>
    public override void WriteTo(proto::ICodedOutputStream output) {
      CalcSerializedSize();
      if (powerPartsCoefficients_ != null) {
        output.WriteMessage(1, powerPartsCoefficients_);
      }
      if (weaponRoleCoefficients_ != null) {
        output.WriteMessage(2, weaponRoleCoefficients_);
      }
      if (abilities_ != null && abilities_.Count > 0) {
        output.WriteMessageArray(3, abilities_);
      }
    }
    
    /// <summary>
    /// Both sub-messages are required parameters, but null is accepted and kept; the abilities list
    /// is wrapped without copying.
    /// </summary>
    public PowerSettings(global::Sh.Settings.PowerPartsCoefficients _powerPartsCoefficients, global::Sh.Settings.WeaponRoleCoefficients _weaponRoleCoefficients, scg::IList<global::Sh.Settings.AbilityCoefficients> _abilities = null) {
      powerPartsCoefficients_ = _powerPartsCoefficients;
      weaponRoleCoefficients_ = _weaponRoleCoefficients;
      abilities_ = _abilities != null ? new sco::ReadOnlyCollection<global::Sh.Settings.AbilityCoefficients>(_abilities) : proto::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AbilityCoefficients>();
    }
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Each sub-message or list element adds a tag byte, a length varint and its body. A 20-byte
    /// PowerPartsCoefficients adds 1 + 1 + 20 = 22, and three 5-byte abilities add 3 × 7 = 21.
    /// </summary>
    private int CalcSerializedSize() {
      int size_ = 0;
      if (powerPartsCoefficients_ != null) {
        size_ += proto::CodedOutputStream.ComputeMessageSize(1, powerPartsCoefficients_);
      }
      if (weaponRoleCoefficients_ != null) {
        size_ += proto::CodedOutputStream.ComputeMessageSize(2, weaponRoleCoefficients_);
      }
      if (abilities_ != null) {
        foreach (global::Sh.Settings.AbilityCoefficients element in abilities_) {
          size_ += proto::CodedOutputStream.ComputeMessageSize(3, element);
        }
      }
      return size_;
    }
    
    /// <summary>
    /// A constant hash stays consistent with the field-by-field Equals, since equal messages can
    /// never hash differently.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    
    public override bool Equals(object obj) {
      PowerSettings other = obj as PowerSettings;
      if (other == null) return false;
      // A sub-message pair counts as equal when both are null or when this side's Equals accepts
      // the other; this side null with the other set means unequal.
      if (powerPartsCoefficients_ == null && other.powerPartsCoefficients_ != null || powerPartsCoefficients_ != null && !powerPartsCoefficients_.Equals(other.powerPartsCoefficients_)) { return false; }
      if (weaponRoleCoefficients_ == null && other.weaponRoleCoefficients_ != null || weaponRoleCoefficients_ != null && !weaponRoleCoefficients_.Equals(other.weaponRoleCoefficients_)) { return false; }
      // Abilities compare pairwise in order; the same collection object skips the loop.
      if (abilities_ != other.abilities_) {
        if (abilities_.Count != other.abilities_.Count) { return false; }
        for (int ix = 0; ix < abilities_.Count; ix++) {
          if (!abilities_[ix].Equals(other.abilities_[ix])) { return false; }
        }
      }
      return true;
    }
    
    /// <summary>
    /// Sub-messages go to PrintField as they are, so a null coefficient set is passed through
    /// rather than skipped.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("powerPartsCoefficients", true, powerPartsCoefficients_, writer);
      PrintField("weaponRoleCoefficients", true, weaponRoleCoefficients_, writer);
      PrintField("abilities", abilities_, writer);
    }
  }
  
}
