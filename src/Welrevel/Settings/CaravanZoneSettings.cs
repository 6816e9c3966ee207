/*
 * Holds three read-only protocol buffer messages for zone caravan settings. CaravanZoneSettings
 * carries a zone id, two cooldowns, a resource type and two repeated lists, whose elements are
 * ZoneCaravanSlot and ResourcesPerDepartedUnits messages. Each type is built either from explicit
 * values or by reading tagged fields from an ICodedInputStream. WriteTo writes the values back
 * under the same field numbers. CalcSerializedSize follows WriteTo field for field, so
 * SerializedSize equals the number of bytes written. Setters are private and lists are exposed as
 * ReadOnlyCollection, so no public member changes an instance after construction.
 */
namespace Welrevel.Settings {
  /// <summary>
  /// Top-level caravan settings for one zone. Scalars are fields 1 to 4 and the two lists are
  /// fields 5 and 6. Parsing, writing, sizing, Equals and PrintTo all follow that same field order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CaravanZoneSettings : Google.ProtocolBuffers.GeneratedMessageLite<CaravanZoneSettings> {
    /// <summary>
    /// Only the shared defaultInstance uses this constructor. Scalars stay 0 and resourceType_
    /// keeps its MANA initializer. Both lists point at the cached empty collection, so Count-based
    /// members never read a null list.
    /// </summary>
    private CaravanZoneSettings() {
      slots_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ZoneCaravanSlot>();
      resourcesPerDeparted_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ResourcesPerDepartedUnits>();
    }
    
    /// <summary>
    /// A null list argument becomes the shared cached empty collection. Otherwise the list is
    /// wrapped in a ReadOnlyCollection rather than copied, so later edits to the caller's list show
    /// through SlotsList and ResourcesPerDepartedList.
    /// </summary>
    public CaravanZoneSettings(int _zoneId, int _cooldown, int _updateRewardsCooldown, global::Welrevel.Settings.ResourceType _resourceType, global::System.Collections.Generic.IList<global::Welrevel.Settings.ZoneCaravanSlot> _slots = null, global::System.Collections.Generic.IList<global::Welrevel.Settings.ResourcesPerDepartedUnits> _resourcesPerDeparted = null) {
      zoneId_ = _zoneId;
      cooldown_ = _cooldown;
      updateRewardsCooldown_ = _updateRewardsCooldown;
      resourceType_ = _resourceType;
      slots_ = (_slots==null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ZoneCaravanSlot>() : new System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.ZoneCaravanSlot>(_slots));
      resourcesPerDeparted_ = (_resourcesPerDeparted==null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ResourcesPerDepartedUnits>() : new System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.ResourcesPerDepartedUnits>(_resourcesPerDeparted));
    }
    
    /// <summary>
    /// Reads tags until ReadTag reports the end of input. Each tag is the field number shifted left
    /// by three, combined with the wire type. For example, 42 is 5 &lt;&lt; 3 | 2: field 5,
    /// length-delimited.
    /// </summary>
    public CaravanZoneSettings(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field numbers start at 1, so a zero tag cannot occur in valid input and aborts parsing
          // with InvalidProtocolBufferException.
          case 0: {
            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message, so the constructor returns and leaves the rest
            // of the stream to the enclosing reader.
            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Tags this type does not recognise go to ParseUnknownField, so unexpected fields are
            // consumed rather than stopping the parse.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint); for example, 24 is
          // 3 << 3 | 0.
          case 8: {
            input.ReadInt32(out zoneId_);
            break;
          }
          case 16: {
            input.ReadInt32(out cooldown_);
            break;
          }
          case 24: {
            input.ReadInt32(out updateRewardsCooldown_);
            break;
          }
          case 32: {
            // If field 4 never appears, resourceType_ keeps its MANA initializer.
            input.ReadEnum<global::Welrevel.Settings.ResourceType>(ref resourceType_);
            break;
          }
          case 42: {
            // ReadMessageArray parses ZoneCaravanSlot elements, using DefaultInstance as the
            // prototype, and its result is assigned to slots_.
            slots_ = input.ReadMessageArray<global::Welrevel.Settings.ZoneCaravanSlot>(tag, global::Welrevel.Settings.ZoneCaravanSlot.DefaultInstance, extensionRegistry);
            break;
          }
          // Tag 50 is 6 << 3 | 2, the length-delimited field 6 holding ResourcesPerDepartedUnits
          // elements.
          case 50: {
            resourcesPerDeparted_ = input.ReadMessageArray<global::Welrevel.Settings.ResourcesPerDepartedUnits>(tag, global::Welrevel.Settings.ResourcesPerDepartedUnits.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // A list field that never appeared in the input is still null at this point. It is replaced
      // by the shared empty collection so that SlotsNullOrEmpty, Equals and CalcSerializedSize can
      // read Count.
      if (slots_ == null) {
        slots_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ZoneCaravanSlot>();
      }
      if (resourcesPerDeparted_ == null) {
        resourcesPerDeparted_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ResourcesPerDepartedUnits>();
      }
    }
    
    /// <summary>
    /// Single shared instance holding every default value, returned by DefaultInstance and
    /// DefaultInstanceForType.
    /// </summary>
    private static readonly CaravanZoneSettings defaultInstance = new CaravanZoneSettings();
    
    /// <summary>
    /// Reading Caravan.Descriptor makes that class run its static initialization before this type
    /// is used. The comparison result is discarded.
    /// </summary>
    static CaravanZoneSettings() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Caravan.Descriptor, null);
    }
    
    /// <summary>
    /// Builds a fresh instance through the parsing constructor; this is how a prototype such as
    /// DefaultInstance yields newly parsed messages.
    /// </summary>
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new CaravanZoneSettings(input, extensionRegistry);
    }
    
    public static CaravanZoneSettings DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override CaravanZoneSettings DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int zoneId_;
    public int ZoneId {
      get { return zoneId_; }
      private set { zoneId_ = value; }
    }

    private int cooldown_;
    public int Cooldown {
      get { return cooldown_; }
      private set { cooldown_ = value; }
    }

    private int updateRewardsCooldown_;
    public int UpdateRewardsCooldown {
      get { return updateRewardsCooldown_; }
      private set { updateRewardsCooldown_ = value; }
    }

    /// <summary>
    /// MANA is the value reported when neither a constructor argument nor field 4 supplied one.
    /// </summary>
    private global::Welrevel.Settings.ResourceType resourceType_ = global::Welrevel.Settings.ResourceType.MANA;
    public global::Welrevel.Settings.ResourceType ResourceType {
      get { return resourceType_; }
    }
    
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.ZoneCaravanSlot> slots_;
    /// <summary>
    /// Reads Count directly, relying on the constructors having replaced a null list with the
    /// shared empty one.
    /// </summary>
    public bool SlotsNullOrEmpty {
      get { return (slots_.Count == 0); }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.ZoneCaravanSlot> SlotsList {
      get { return slots_; }
    }

    private System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.ResourcesPerDepartedUnits> resourcesPerDeparted_;
    public bool ResourcesPerDepartedNullOrEmpty {
      get { return (resourcesPerDeparted_.Count == 0); }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.ResourcesPerDepartedUnits> ResourcesPerDepartedList {
      get { return resourcesPerDeparted_; }
    }

    /// <summary>
    /// Fields 1 to 4 are written every time, even when they hold 0 or MANA. The lists are written
    /// only when they have elements, all in field-number order.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, ZoneId);
      output.WriteInt32(2, Cooldown);
      output.WriteInt32(3, UpdateRewardsCooldown);
      output.WriteEnum(4, (int) ResourceType, ResourceType);
      // An empty list writes nothing. A reader then leaves slots_ null until the post-loop
      // default, and so ends with the same empty collection.
      if (slots_ != null && slots_.Count > 0) {
        output.WriteMessageArray(5, slots_);
      }
      if (resourcesPerDeparted_ != null && resourcesPerDeparted_.Count > 0) {
        output.WriteMessageArray(6, resourcesPerDeparted_);
      }
    }

    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums tag and varint bytes per field. For example, zoneId 5, cooldown 300,
    /// updateRewardsCooldown 0 and an enum value of 0 give 2 + 3 + 2 + 2 = 9 bytes. The value 300
    /// needs two varint bytes because it exceeds 127. A negative int32 costs ten varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ZoneId);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Cooldown);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, UpdateRewardsCooldown);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(4, (int) ResourceType);
        // Each element is counted with its own tag and length prefix through ComputeMessageSize.
        // An empty list adds 0, matching WriteTo skipping it.
        if (slots_ != null) {
          foreach (global::Welrevel.Settings.ZoneCaravanSlot element in slots_) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(5, element);
          }
        }
        if (resourcesPerDeparted_ != null) {
          foreach (global::Welrevel.Settings.ResourcesPerDepartedUnits element in resourcesPerDeparted_) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(6, element);
          }
        }
      }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, so equal instances always share a hash code and hashed lookups
    /// are decided entirely by Equals.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Returns false for null or for another type, then compares the four scalars before the lists.
    /// </summary>
    public override bool Equals(object obj) {
      CaravanZoneSettings other = obj as CaravanZoneSettings;
      if (other == null) {
        return false;
      }
      if (ZoneId != other.ZoneId) return false;
      if (Cooldown != other.Cooldown) return false;
      if (UpdateRewardsCooldown != other.UpdateRewardsCooldown) return false;
      if (ResourceType != other.ResourceType) return false;
      // Reference-equal lists, such as both sides holding the shared empty collection, skip the
      // element loop. Otherwise counts are compared first.
      if (slots_ != other.slots_) {
        if (slots_.Count != other.slots_.Count) {
          return false;
        }
        // The comparison is order-sensitive: the same slots in a different order make the messages
        // unequal.
        for (int ix=0; ix < slots_.Count; ix++) {
          if (!slots_[ix].Equals(other.slots_[ix])) {
            return false;
          }
        }
      }
      if (resourcesPerDeparted_ != other.resourcesPerDeparted_) {
        if (resourcesPerDeparted_.Count != other.resourcesPerDeparted_.Count) {
          return false;
        }
        for (int ix=0; ix < resourcesPerDeparted_.Count; ix++) {
          if (!resourcesPerDeparted_[ix].Equals(other.resourcesPerDeparted_[ix])) {
            return false;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Writes the fields under their lower camel case names in field-number order, scalars first
    /// and then each list.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      Google.ProtocolBuffers.GeneratedMessageLite<CaravanZoneSettings>.PrintField("zoneId", true, zoneId_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<CaravanZoneSettings>.PrintField("cooldown", true, cooldown_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<CaravanZoneSettings>.PrintField("updateRewardsCooldown", true, updateRewardsCooldown_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<CaravanZoneSettings>.PrintField("resourceType", true, resourceType_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<CaravanZoneSettings>.PrintField("slots", slots_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<CaravanZoneSettings>.PrintField("resourcesPerDeparted", resourcesPerDeparted_, writer);
    }
  }
  
  /// <summary>
  /// One caravan slot: index, travel time, required caravan grade and two reward pack ids, stored
  /// as int32 fields 1 to 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ZoneCaravanSlot : Google.ProtocolBuffers.GeneratedMessageLite<ZoneCaravanSlot> {
    /// <summary>
    /// Only defaultInstance uses this constructor, so every field stays 0.
    /// </summary>
    private ZoneCaravanSlot() {
    }
    
    public ZoneCaravanSlot(int _index, int _travelTime, int _requiredCaravanGrade, int _rewardPackId, int _bonusRewardPackId) {
      index_ = _index;
      travelTime_ = _travelTime;
      requiredCaravanGrade_ = _requiredCaravanGrade;
      rewardPackId_ = _rewardPackId;
      bonusRewardPackId_ = _bonusRewardPackId;
    }

    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 as varints; for example, 40 is 5 &lt;&lt; 3 | 0.
    /// Fields that are absent stay 0.
    /// </summary>
    public ZoneCaravanSlot(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            input.ReadInt32(out index_);
            break;
          }
          case 16: {
            input.ReadInt32(out travelTime_);
            break;
          }
          case 24: {
            input.ReadInt32(out requiredCaravanGrade_);
            break;
          }
          case 32: {
            input.ReadInt32(out rewardPackId_);
            break;
          }
          case 40: {
            input.ReadInt32(out bonusRewardPackId_);
            break;
          }
        }
      }
    }
    
    private static readonly ZoneCaravanSlot defaultInstance = new ZoneCaravanSlot();
    
    static ZoneCaravanSlot() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Caravan.Descriptor, null);
    }
    
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new ZoneCaravanSlot(input, extensionRegistry);
    }
    
    public static ZoneCaravanSlot DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ZoneCaravanSlot DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int index_;
    public int Index {
      get { return index_; }
      private set { index_ = value; }
    }

    private int travelTime_;
    public int TravelTime {
      get { return travelTime_; }
      private set { travelTime_ = value; }
    }

    private int requiredCaravanGrade_;
    public int RequiredCaravanGrade {
      get { return requiredCaravanGrade_; }
      private set { requiredCaravanGrade_ = value; }
    }

    private int rewardPackId_;
    public int RewardPackId {
      get { return rewardPackId_; }
      private set { rewardPackId_ = value; }
    }

    private int bonusRewardPackId_;
    public int BonusRewardPackId {
      get { return bonusRewardPackId_; }
      private set { bonusRewardPackId_ = value; }
    }

    /// <summary>
    /// All five fields are written every time, including zeros, in field-number order.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Index);
      output.WriteInt32(2, TravelTime);
      output.WriteInt32(3, RequiredCaravanGrade);
      output.WriteInt32(4, RewardPackId);
      output.WriteInt32(5, BonusRewardPackId);
    }

    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds one tag byte plus the varint length for each field. For example, index 2, travelTime
    /// 3600 and three zero fields give 2 + 3 + 2 + 2 + 2 = 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Index);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, TravelTime);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, RequiredCaravanGrade);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, RewardPackId);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, BonusRewardPackId);
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Equal only when all five ints match; the other argument must itself be a ZoneCaravanSlot.
    /// </summary>
    public override bool Equals(object obj) {
      ZoneCaravanSlot other = obj as ZoneCaravanSlot;
      if (other == null) {
        return false;
      }
      if (Index != other.Index) return false;
      if (TravelTime != other.TravelTime) return false;
      if (RequiredCaravanGrade != other.RequiredCaravanGrade) return false;
      if (RewardPackId != other.RewardPackId) return false;
      if (BonusRewardPackId != other.BonusRewardPackId) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      Google.ProtocolBuffers.GeneratedMessageLite<ZoneCaravanSlot>.PrintField("index", true, index_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ZoneCaravanSlot>.PrintField("travelTime", true, travelTime_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ZoneCaravanSlot>.PrintField("requiredCaravanGrade", true, requiredCaravanGrade_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ZoneCaravanSlot>.PrintField("rewardPackId", true, rewardPackId_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ZoneCaravanSlot>.PrintField("bonusRewardPackId", true, bonusRewardPackId_, writer);
    }
  }
  
  /// <summary>
  /// Pairs a departed count with an amount, as int32 fields 1 and 2. CaravanZoneSettings keeps a
  /// list of these as field 6.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ResourcesPerDepartedUnits : Google.ProtocolBuffers.GeneratedMessageLite<ResourcesPerDepartedUnits> {
    private ResourcesPerDepartedUnits() {
    }
    
    public ResourcesPerDepartedUnits(int _departedCount, int _amount) {
      departedCount_ = _departedCount;
      amount_ = _amount;
    }

    /// <summary>
    /// Tag 8 reads field 1 and tag 16 reads field 2. Other tags follow the same zero, end-group and
    /// unknown-field handling as CaravanZoneSettings.
    /// </summary>
    public ResourcesPerDepartedUnits(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            input.ReadInt32(out departedCount_);
            break;
          }
          case 16: {
            input.ReadInt32(out amount_);
            break;
          }
        }
      }
    }
    
    private static readonly ResourcesPerDepartedUnits defaultInstance = new ResourcesPerDepartedUnits();
    
    static ResourcesPerDepartedUnits() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Caravan.Descriptor, null);
    }
    
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new ResourcesPerDepartedUnits(input, extensionRegistry);
    }
    
    public static ResourcesPerDepartedUnits DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ResourcesPerDepartedUnits DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int departedCount_;
    public int DepartedCount {
      get { return departedCount_; }
      private set { departedCount_ = value; }
    }

    private int amount_;
    public int Amount {
      get { return amount_; }
      private set { amount_ = value; }
    }

    /// <summary>
    /// Both fields are always written, including zeros.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, DepartedCount);
      output.WriteInt32(2, Amount);
    }

    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// For example, departedCount 1 and amount 200 give 2 + 3 = 5 bytes, since 200 needs two varint
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, DepartedCount);
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Amount);
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Equal only when both DepartedCount and Amount match.
    /// </summary>
    public override bool Equals(object obj) {
      ResourcesPerDepartedUnits other = obj as ResourcesPerDepartedUnits;
      if (other == null) {
        return false;
      }
      if (DepartedCount != other.DepartedCount) return false;
      if (Amount != other.Amount) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      Google.ProtocolBuffers.GeneratedMessageLite<ResourcesPerDepartedUnits>.PrintField("departedCount", true, departedCount_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ResourcesPerDepartedUnits>.PrintField("amount", true, amount_, writer);
    }
  }
}
