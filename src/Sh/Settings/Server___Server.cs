/*
 * Defines immutable protocol-buffer-lite messages for settings: coefficient sets for power parts,
 * weapon roles and abilities, a resource-steal rule, and a fake location that carries defence
 * objects. Each type follows one pattern. A value constructor or a parsing constructor fills the
 * fields once. WriteTo and CalcSerializedSize walk the same fields in the same order and with the
 * same presence checks. Equals compares field by field, and PrintTo emits a text form. A shared
 * default instance, built by the private constructor, stands for the empty message, and each
 * static constructor forces a descriptor class to initialise first.
 */
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::System.Collections.ObjectModel;

namespace Sh.Settings {
  /// <summary>
  /// Two float coefficients, Damage and Health; both are always present on the wire, with no
  /// presence flag.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PowerPartsCoefficients : global::Google.ProtocolBuffers.GeneratedMessageLite<PowerPartsCoefficients> {
    /// <summary>
    /// Built by the private constructor, so both coefficients are 0; DefaultInstance and
    /// DefaultInstanceForType hand out this same object.
    /// </summary>
    private static readonly PowerPartsCoefficients defaultInstance = new PowerPartsCoefficients();
    private float damage_;
    private float health_;
    
    private PowerPartsCoefficients() {
    }
    
    public PowerPartsCoefficients(float _damage, float _health) {
      damage_ = _damage;
      health_ = _health;
    }
    
    /// <summary>
    /// Reads tags until the stream reports none are left, and each tag is field number * 8 + wire
    /// type as in the protobuf encoding; a field seen twice keeps its last value, and fields never
    /// seen stay 0.
    /// </summary>
    public PowerPartsCoefficients(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // A tag of 0 can never be valid, because field numbers start at 1, so it is rejected
          // instead of being skipped.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means this message was nested as a group, so parsing stops here and
            // the rest of the stream belongs to the caller; other unknown tags are handed to
            // ParseUnknownField so they are consumed and skipped.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // 13 = 1 * 8 + 5, that is field 1 with wire type 5 (fixed 32-bit), which is how a float
          // is stored; case 21 is field 2 in the same way.
          case 13: {
            input.ReadFloat(out damage_);
            break;
          }
          case 21: {
            input.ReadFloat(out health_);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Reading Power.Descriptor makes the runtime run that class's static initialisation before
    /// this type is used; the comparison's result is discarded.
    /// </summary>
    static PowerPartsCoefficients() {
      object.ReferenceEquals(global::Sh.Settings.Power.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PowerPartsCoefficients(input, extensionRegistry);
    }
    
    public static PowerPartsCoefficients DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PowerPartsCoefficients DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public float Damage {
      get { return damage_; }
      private set { damage_ = value; }
    }
    
    public float Health {
      get { return health_; }
      private set { health_ = value; }
    }
    
    /// <summary>
    /// Both fields are written even when they are 0, so the output length is fixed; field numbers 1
    /// and 2 must match the tags 13 and 21 accepted by the parsing constructor.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteFloat(1, Damage);
      output.WriteFloat(2, Health);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Each float field costs one tag byte plus four data bytes for field numbers below 16, so this
    /// always returns 5 + 5 = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, Damage);
      size += pb::CodedOutputStream.ComputeFloatSize(2, Health);
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Floats are compared with !=, so a field holding NaN makes a message unequal even to itself.
    /// </summary>
    public override bool Equals(object obj) {
      PowerPartsCoefficients other = obj as PowerPartsCoefficients;
      if (other == null) return false;
      if (damage_ != other.damage_) return false;
      if (health_ != other.health_) return false;
      return true;
    }
    
    /// <summary>
    /// The true flag prints every field unconditionally, matching WriteTo, which also writes every
    /// field.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage", true, damage_, writer);
      PrintField("health", true, health_, writer);
    }
  }
  
  /// <summary>
  /// Three float coefficients, one per weapon role, with the same fixed layout and no presence
  /// flags as PowerPartsCoefficients.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class WeaponRoleCoefficients : global::Google.ProtocolBuffers.GeneratedMessageLite<WeaponRoleCoefficients> {
    private static readonly WeaponRoleCoefficients defaultInstance = new WeaponRoleCoefficients();
    private float ranger_;
    private float middle_;
    private float melee_;
    
    private WeaponRoleCoefficients() {
    }
    
    public WeaponRoleCoefficients(float _ranger, float _middle, float _melee) {
      ranger_ = _ranger;
      middle_ = _middle;
      melee_ = _melee;
    }
    
    /// <summary>
    /// Same tag loop as PowerPartsCoefficients; the three fixed32 fields arrive as tags 13, 21 and
    /// 29 for fields 1, 2 and 3.
    /// </summary>
    public WeaponRoleCoefficients(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 13: {
            input.ReadFloat(out ranger_);
            break;
          }
          case 21: {
            input.ReadFloat(out middle_);
            break;
          }
          // 29 = 3 * 8 + 5, field 3 as a fixed 32-bit float.
          case 29: {
            input.ReadFloat(out melee_);
            break;
          }
        }
      }
    }
    
    static WeaponRoleCoefficients() {
      object.ReferenceEquals(global::Sh.Settings.Power.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new WeaponRoleCoefficients(input, extensionRegistry);
    }
    
    public static WeaponRoleCoefficients DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override WeaponRoleCoefficients DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public float Ranger {
      get { return ranger_; }
      private set { ranger_ = value; }
    }
    
    public float Middle {
      get { return middle_; }
      private set { middle_ = value; }
    }
    
    public float Melee {
      get { return melee_; }
      private set { melee_ = value; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteFloat(1, Ranger);
      output.WriteFloat(2, Middle);
      output.WriteFloat(3, Melee);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Three always-written floats at 5 bytes each give a constant size of 15.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, Ranger);
      size += pb::CodedOutputStream.ComputeFloatSize(2, Middle);
      size += pb::CodedOutputStream.ComputeFloatSize(3, Melee);
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      WeaponRoleCoefficients other = obj as WeaponRoleCoefficients;
      if (other == null) return false;
      if (ranger_ != other.ranger_) return false;
      if (middle_ != other.middle_) return false;
      if (melee_ != other.melee_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ranger", true, ranger_, writer);
      PrintField("middle", true, middle_, writer);
      PrintField("melee", true, melee_, writer);
    }
  }
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AbilityCoefficients : global::Google.ProtocolBuffers.GeneratedMessageLite<AbilityCoefficients> {
    private static readonly AbilityCoefficients defaultInstance = new AbilityCoefficients();
    /// <summary>
    /// Starts as HEAL, so a message parsed without field 1, as well as the default instance,
    /// reports HEAL and not 0.
    /// </summary>
    private AbilityCoefficients.Types.Type type_ = AbilityCoefficients.Types.Type.HEAL;
    private float baseCoefficient_;
    /// <summary>
    /// Records whether field 3 was supplied, so that an area coefficient of 0 can be told apart
    /// from one that is absent.
    /// </summary>
    private bool hasAreaCoefficient;
    private float areaCoefficient_;
    
    private AbilityCoefficients() {
    }
    
    /// <summary>
    /// Passing null for _areaCoefficient leaves the flag false, so the area field is neither
    /// written nor printed and counts as absent in Equals.
    /// </summary>
    public AbilityCoefficients(AbilityCoefficients.Types.Type _type, float _baseCoefficient, float? _areaCoefficient = null) {
      type_ = _type;
      baseCoefficient_ = _baseCoefficient;
      if (_areaCoefficient.HasValue) {
        areaCoefficient_ = _areaCoefficient.Value;
        hasAreaCoefficient = true;
      }
    }
    
    public AbilityCoefficients(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          // 8 = 1 * 8 + 0, field 1 as a varint, which is how enum values are encoded.
          case 8: {
            input.ReadEnum(ref type_);
            break;
          }
          case 21: {
            input.ReadFloat(out baseCoefficient_);
            break;
          }
          case 29: {
            // The flag takes ReadFloat's return value, so field 3 counts as present only when the
            // read reports success.
            hasAreaCoefficient = input.ReadFloat(out areaCoefficient_);
            break;
          }
        }
      }
    }
    
    static AbilityCoefficients() {
      object.ReferenceEquals(global::Sh.Settings.Power.Descriptor, null);
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// These numbers are the values written to the wire, so renumbering a member changes how
      /// stored or sent data is read back.
      /// </summary>
      public enum Type {
        HEAL = 1,
        DAMAGE = 2,
        BUFF = 3,
        REVIVE = 4,
        DISABLE = 5,
        SUMMON = 6,
        DEBUFF = 7,
        SHIELD = 8,
      }
      
    }
    #endregion
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AbilityCoefficients(input, extensionRegistry);
    }
    
    public static AbilityCoefficients DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AbilityCoefficients DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Has a getter only; after construction the type can't be changed.
    /// </summary>
    public AbilityCoefficients.Types.Type Type {
      get { return type_; }
    }
    
    public float BaseCoefficient {
      get { return baseCoefficient_; }
      private set { baseCoefficient_ = value; }
    }
    
    public bool HasAreaCoefficient {
      get { return hasAreaCoefficient; }
    }
    public float AreaCoefficient {
      get { return areaCoefficient_; }
      // Setting the value through this setter also marks the field as present, so WriteTo will
      // emit it.
      private set { areaCoefficient_ = value; hasAreaCoefficient = true; }
    }
    
    /// <summary>
    /// Type and BaseCoefficient are always written; field 3 is written only while the presence flag
    /// is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteEnum(1, (int) Type, Type);
      output.WriteFloat(2, BaseCoefficient);
      if (hasAreaCoefficient) {
        output.WriteFloat(3, AreaCoefficient);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Example: DAMAGE (2) with an area coefficient gives 1 tag + 1 varint byte = 2, plus 5 for the
    /// base, plus 5 for the area, which is 12; without the area it is 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
      size += pb::CodedOutputStream.ComputeFloatSize(2, BaseCoefficient);
      if (hasAreaCoefficient) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, AreaCoefficient);
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      AbilityCoefficients other = obj as AbilityCoefficients;
      if (other == null) return false;
      if (type_ != other.type_) return false;
      if (baseCoefficient_ != other.baseCoefficient_) return false;
      // The presence flags must match; the values are compared only when both are set, and
      // float.Equals treats two NaN values as equal, unlike the != used for the other fields.
      if (hasAreaCoefficient != other.hasAreaCoefficient || (hasAreaCoefficient && !areaCoefficient_.Equals(other.areaCoefficient_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("baseCoefficient", true, baseCoefficient_, writer);
      // Passing hasAreaCoefficient as the flag means the area value is printed only when it was
      // supplied.
      PrintField("areaCoefficient", hasAreaCoefficient, areaCoefficient_, writer);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ResourceSteal : global::Google.ProtocolBuffers.GeneratedMessageLite<ResourceSteal> {
    private static readonly ResourceSteal defaultInstance = new ResourceSteal();
    /// <summary>
    /// Defaults to MANA, so a parsed message without field 1 reports MANA.
    /// </summary>
    private ResourceType resourceType_ = global::Sh.Settings.ResourceType.MANA;
    private float storageCoeff_;
    private float productionCoeff_;
    /// <summary>
    /// May be null: the value constructor takes whatever it is given, and parsing sets it only when
    /// field 4 is present.
    /// </summary>
    private global::Sh.Settings.IntRange cap_;
    
    private ResourceSteal() {
    }
    
    public ResourceSteal(ResourceType _resourceType, float _storageCoeff, float _productionCoeff, global::Sh.Settings.IntRange _cap) {
      resourceType_ = _resourceType;
      storageCoeff_ = _storageCoeff;
      productionCoeff_ = _productionCoeff;
      cap_ = _cap;
    }
    
    public ResourceSteal(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            input.ReadEnum(ref resourceType_);
            break;
          }
          case 21: {
            input.ReadFloat(out storageCoeff_);
            break;
          }
          case 29: {
            input.ReadFloat(out productionCoeff_);
            break;
          }
          // 34 = 4 * 8 + 2, field 4 as a length-delimited nested IntRange message, parsed starting
          // from IntRange's default instance.
          case 34: {
            cap_ = input.ReadMessage<global::Sh.Settings.IntRange>(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Forces PvpSettings' static initialisation, not Power's as the coefficient types do.
    /// </summary>
    static ResourceSteal() {
      object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ResourceSteal(input, extensionRegistry);
    }
    
    public static ResourceSteal DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ResourceSteal DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public ResourceType ResourceType {
      get { return resourceType_; }
    }
    
    public float StorageCoeff {
      get { return storageCoeff_; }
      private set { storageCoeff_ = value; }
    }
    
    public float ProductionCoeff {
      get { return productionCoeff_; }
      private set { productionCoeff_ = value; }
    }
    
    public global::Sh.Settings.IntRange Cap {
      get { return cap_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteEnum(1, (int) this.ResourceType, this.ResourceType);
      output.WriteFloat(2, StorageCoeff);
      output.WriteFloat(3, ProductionCoeff);
      // A null cap is left off the wire, and CalcSerializedSize applies the same check so the two
      // stay in agreement.
      if (cap_ != null) {
        output.WriteMessage(4, Cap);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) this.ResourceType);
      size += pb::CodedOutputStream.ComputeFloatSize(2, StorageCoeff);
      size += pb::CodedOutputStream.ComputeFloatSize(3, ProductionCoeff);
      if (cap_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Cap);
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      ResourceSteal other = obj as ResourceSteal;
      if (other == null) return false;
      if (resourceType_ != other.resourceType_) return false;
      if (storageCoeff_ != other.storageCoeff_) return false;
      if (productionCoeff_ != other.productionCoeff_) return false;
      // Two null caps count as equal; otherwise IntRange's own Equals decides.
      if (cap_ == null ? other.cap_ != null : !cap_.Equals(other.cap_)) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("resourceType", true, resourceType_, writer);
      PrintField("storageCoeff", true, storageCoeff_, writer);
      PrintField("productionCoeff", true, productionCoeff_, writer);
      // Printed with a true flag, so a null cap is still passed to PrintField.
      PrintField("cap", true, cap_, writer);
    }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FakeLocation : global::Google.ProtocolBuffers.GeneratedMessageLite<FakeLocation> {
    private static readonly FakeLocation defaultInstance = new FakeLocation();
    private int locationId_;
    private int level_;
    private global::Sh.Settings.LocationDescription location_;
    /// <summary>
    /// Held as a read-only wrapper; the constructors and the end of a completed parse put the
    /// shared empty collection here instead of null.
    /// </summary>
    private pbc::ReadOnlyCollection<global::Sh.ServerInteraction.DefenceObject> defenceObjects_;
    
    /// <summary>
    /// The default instance starts with the cached empty collection, so DefenceObjectsList is not
    /// null for it.
    /// </summary>
    private FakeLocation() {
      defenceObjects_ = global::Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.DefenceObject>();
    }
    
    public FakeLocation(int _locationId, int _level, global::Sh.Settings.LocationDescription _location, IList<global::Sh.ServerInteraction.DefenceObject> _defenceObjects = null) {
      locationId_ = _locationId;
      level_ = _level;
      location_ = _location;
      // A ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      defenceObjects_ = _defenceObjects == null ? global::Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.DefenceObject>() : new pbc::ReadOnlyCollection<global::Sh.ServerInteraction.DefenceObject>(_defenceObjects);
    }
    
    public FakeLocation(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            input.ReadInt32(out locationId_);
            break;
          }
          case 16: {
            input.ReadInt32(out level_);
            break;
          }
          // 26 = 3 * 8 + 2, field 3 as a length-delimited LocationDescription message.
          case 26: {
            location_ = input.ReadMessage<global::Sh.Settings.LocationDescription>(global::Sh.Settings.LocationDescription.DefaultInstance, extensionRegistry);
            break;
          }
          // 34 = 4 * 8 + 2, the repeated field 4; ReadMessageArray is given the tag and
          // DefenceObject's default instance to parse the elements.
          case 34: {
            defenceObjects_ = input.ReadMessageArray<global::Sh.ServerInteraction.DefenceObject>(tag, global::Sh.ServerInteraction.DefenceObject.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      
      // After the loop ends because the input is used up, a message without field 4 gets the
      // shared empty collection instead of null.
      if (defenceObjects_ == null) {
        defenceObjects_ = global::Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.DefenceObject>();
      }
    }
    
    static FakeLocation() {
      object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FakeLocation(input, extensionRegistry);
    }
    
    public static FakeLocation DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FakeLocation DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public int LocationId {
      get { return locationId_; }
      private set { locationId_ = value; }
    }
    
    public int Level {
      get { return level_; }
      private set { level_ = value; }
    }
    
    public global::Sh.Settings.LocationDescription Location {
      get { return location_; }
    }
    
    /// <summary>
    /// True both for the cached empty collection and for a null field.
    /// </summary>
    public bool DefenceObjectsNullOrEmpty {
      get { return defenceObjects_ == null || defenceObjects_.Count == 0; }
    }
    public pbc::ReadOnlyCollection<global::Sh.ServerInteraction.DefenceObject> DefenceObjectsList {
      get { return defenceObjects_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, LocationId);
      output.WriteInt32(2, Level);
      if (location_ != null) {
        output.WriteMessage(3, Location);
      }
      // An empty list writes nothing, which the size loop below matches by adding 0 when there are
      // no elements.
      if (defenceObjects_ != null && defenceObjects_.Count > 0) {
        output.WriteMessageArray(4, defenceObjects_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, LocationId);
      size += pb::CodedOutputStream.ComputeInt32Size(2, Level);
      if (location_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Location);
      }
      // Each element costs ComputeMessageSize for field 4: a tag, a length prefix and the
      // element's own bytes.
      if (defenceObjects_ != null) {
        foreach (global::Sh.ServerInteraction.DefenceObject element in defenceObjects_) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
      }
      return size;
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      FakeLocation other = obj as FakeLocation;
      if (other == null) return false;
      if (locationId_ != other.locationId_) return false;
      if (level_ != other.level_) return false;
      if (location_ == null ? other.location_ != null : !location_.Equals(other.location_)) return false;
      // When both messages hold the same collection object, such as the shared empty one, the
      // element-by-element comparison is skipped; otherwise counts and then each pair in order
      // must match.
      if(defenceObjects_ != other.defenceObjects_) {
        if(defenceObjects_.Count != other.defenceObjects_.Count) return false;
        for(int ix=0; ix < defenceObjects_.Count; ix++)
          if(!defenceObjects_[ix].Equals(other.defenceObjects_[ix])) return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("locationId", true, locationId_, writer);
      PrintField("level", true, level_, writer);
      PrintField("location", true, location_, writer);
      // This overload takes the collection itself rather than a presence flag.
      PrintField("defenceObjects", defenceObjects_, writer);
    }
  }
  
  #endregion
}
