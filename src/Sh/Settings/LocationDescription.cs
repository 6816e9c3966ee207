/*
 * Holds the starting setup of a location as an immutable protocol buffer lite message: resources,
 * an optional worker count, lists of rooms, obstacles, items and units, and an optional happiness
 * value. An instance is built either from values through the public constructor or by reading a
 * coded stream, and neither path leaves the fields changeable afterwards. WriteTo and
 * CalcSerializedSize go through the fields in the same order and skip the same absent values.
 * Equals, PrintTo and the constant hash code compare and print all seven fields.
 */
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;

namespace Sh.Settings {
  /// <summary>
  /// Every field is set only inside a constructor, so an instance can be shared once it is built.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocationDescription : pb::GeneratedMessageLite<LocationDescription> {
    /// <summary>
    /// Used only for the shared default instance: resources stay null, both has-flags stay false
    /// and all four lists are the cached empty collections.
    /// </summary>
    private LocationDescription() { rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RoomDefinition>(); obstacles_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ObstacleDefinition>(); items_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StartItem>(); units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StartUnit>(); }
    
    /// <summary>
    /// A scalar's has-flag is set only when its argument is non-null, so passing 0 for _happiness
    /// still marks it present and WriteTo emits it, while omitting it leaves it absent.
    /// </summary>
    public LocationDescription(Sh.Settings.Resources _resources, int? _workersCount = null, IList<global::Sh.Settings.RoomDefinition> _rooms = null, IList<global::Sh.Settings.ObstacleDefinition> _obstacles = null, IList<global::Sh.Settings.StartItem> _items = null, IList<global::Sh.Settings.StartUnit> _units = null, int? _happiness = null) {
            resources_ = _resources;
      if (_workersCount != null) {
        workersCount_ = _workersCount.Value;
        hasWorkersCount = true;
      }
            // ReadOnlyCollection wraps the caller's list without copying it, so later changes to
            // that list show through this message.
            rooms_ = _rooms == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RoomDefinition>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.RoomDefinition>(_rooms);
            obstacles_ = _obstacles == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ObstacleDefinition>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.ObstacleDefinition>(_obstacles);
            items_ = _items == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StartItem>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.StartItem>(_items);
            units_ = _units == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StartUnit>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.StartUnit>(_units);
      if (_happiness != null) {
        happiness_ = _happiness.Value;
        hasHappiness = true;
      }
    }
    
    /// <summary>
    /// Reads tags until the stream ends. Each tag packs the field number and wire type as (field
    /// &lt;&lt; 3) | type, which is where the case values below come from.
    /// </summary>
    public LocationDescription(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 can never be a valid field key, so it is rejected at once.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested inside a group and leaves the
            // closing tag for the caller. Any other unknown tag goes to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // 10 = (1 << 3) | 2, field 1 length-delimited, read as a nested Resources message.
          case 10: {
            resources_ = input.ReadMessage<global::Sh.Settings.Resources>(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry);
            break;
          }
          // 16 = (2 << 3) | 0, a varint. The has-flag takes the read's result rather than being
          // set unconditionally.
          case 16: {
            hasWorkersCount = input.ReadInt32(out workersCount_);
            break;
          }
          // 26, 34, 42 and 50 are fields 3 to 6, all length-delimited and each read into its own
          // list.
          case 26: {
            rooms_ = input.ReadMessageArray<global::Sh.Settings.RoomDefinition>(tag, global::Sh.Settings.RoomDefinition.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            obstacles_ = input.ReadMessageArray<global::Sh.Settings.ObstacleDefinition>(tag, global::Sh.Settings.ObstacleDefinition.DefaultInstance, extensionRegistry);
            break;
          }
          // 56 = (7 << 3) | 0, the happiness varint.
          case 42: {
            items_ = input.ReadMessageArray<global::Sh.Settings.StartItem>(tag, global::Sh.Settings.StartItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 50: {
            units_ = input.ReadMessageArray<global::Sh.Settings.StartUnit>(tag, global::Sh.Settings.StartUnit.DefaultInstance, extensionRegistry);
            break;
          }
          case 56: {
            hasHappiness = input.ReadInt32(out happiness_);
            break;
          }
        }
      }
      // Lists whose tags never appeared are swapped for the cached empty collections, so the Count
      // checks in the getters and in Equals work without null tests.
      if (rooms_ == null) {
        rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.RoomDefinition>();
      }
      if (obstacles_ == null) {
        obstacles_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ObstacleDefinition>();
      }
      if (items_ == null) {
        items_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StartItem>();
      }
      if (units_ == null) {
        units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StartUnit>();
      }
    }
    
    /// <summary>
    /// Reading DefaultLocation.Descriptor makes that type's static initialization run before this
    /// class's statics are used. The comparison result is discarded.
    /// </summary>
    static LocationDescription() {
      object.ReferenceEquals(DefaultLocation.Descriptor, null);
    }
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LocationDescription(input, extensionRegistry);
    }
    
    /// <summary>
    /// Built through the private constructor, so it carries no values, only empty lists.
    /// </summary>
    private static readonly LocationDescription defaultInstance = new LocationDescription();
    public static LocationDescription DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LocationDescription DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    #region Fields
    
    private global::Sh.Settings.Resources resources_;
    public global::Sh.Settings.Resources Resources {
      get { return resources_; }
    }
    
    private bool hasWorkersCount;
    public bool HasWorkersCount {
      get { return hasWorkersCount; }
    }
    private int workersCount_;
    public int WorkersCount {
      get { return workersCount_; }
      private set { workersCount_ = value; hasWorkersCount = true; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.RoomDefinition> rooms_;
    public bool RoomsNullOrEmpty {
      get { return rooms_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.RoomDefinition> RoomsList {
      get { return rooms_; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.ObstacleDefinition> obstacles_;
    public bool ObstaclesNullOrEmpty {
      get { return obstacles_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.ObstacleDefinition> ObstaclesList {
      get { return obstacles_; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.StartItem> items_;
    public bool ItemsNullOrEmpty {
      get { return items_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.StartItem> ItemsList {
      get { return items_; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.StartUnit> units_;
    public bool UnitsNullOrEmpty {
      get { return units_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.StartUnit> UnitsList {
      get { return units_; }
    }
    
    private bool hasHappiness;
    public bool HasHappiness {
      get { return hasHappiness; }
    }
    private int happiness_;
    public int Happiness {
      get { return happiness_; }
      private set { happiness_ = value; hasHappiness = true; }
    }
    #endregion
    
    #region Lite runtime methods
    
        /// <summary>
        /// Writes fields in ascending field-number order. Null resources, unset scalars and empty
        /// lists are left out, so a default instance writes nothing.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      if (resources_ != null) {
        output.WriteMessage(1, resources_);
      }
      if (hasWorkersCount) {
        output.WriteInt32(2, WorkersCount);
      }
      if (rooms_ != null && rooms_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.RoomDefinition>(3, rooms_);
      }
      if (obstacles_ != null && obstacles_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.ObstacleDefinition>(4, obstacles_);
      }
      if (items_ != null && items_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.StartItem>(5, items_);
      }
      if (units_ != null && units_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.StartUnit>(6, units_);
      }
      if (hasHappiness) {
        output.WriteInt32(7, Happiness);
      }
    }
    
    /// <summary>
    /// Sums the tag and value bytes of each present field. For example, happiness 5 adds 2 bytes
    /// (one tag byte for 56 and one varint byte), while a negative WorkersCount such as -1 adds 11
    /// because negative int32 values take a 10-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (resources_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, resources_);
      }
      if (hasWorkersCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, WorkersCount);
      }
      if (rooms_ != null) {
        foreach (global::Sh.Settings.RoomDefinition element in rooms_) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
      }
      if (obstacles_ != null) {
        foreach (global::Sh.Settings.ObstacleDefinition element in obstacles_) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
      }
      if (items_ != null) {
        foreach (global::Sh.Settings.StartItem element in items_) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, element);
        }
      }
      if (units_ != null) {
        foreach (global::Sh.Settings.StartUnit element in units_) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, element);
        }
      }
      if (hasHappiness) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Happiness);
      }
      return size;
    }
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
      // Custom equals and hash code
      public override int GetHashCode() {
    // A constant hash stays consistent with Equals for any field values, because equal instances
    // always hash alike.
    return 0;
  }
    /// <summary>
    /// Scalars are equal only when both have-flags match and, if they are set, the values match as
    /// well. Lists must match element by element and in order.
    /// </summary>
    public override bool Equals(object obj) {
      LocationDescription other = obj as LocationDescription;
      if (other == null) {
        return false;
      }
      // Both null counts as equal. A non-null value defers to Resources.Equals, which receives
      // other's value even when that value is null.
      if (resources_ == null && other.resources_ != null || resources_ != null && !resources_.Equals(other.resources_))
    return false;
    if (hasWorkersCount != other.hasWorkersCount || hasWorkersCount && !workersCount_.Equals(other.workersCount_))
    return false;
    // Two messages that share the same list instance, such as the cached empty one, skip the
    // element loop.
    if (!ReferenceEquals(rooms_, other.rooms_)) {
      if (rooms_.Count != other.rooms_.Count)
        return false;
      for (int i = 0; i < rooms_.Count; i++) {
        if (!rooms_[i].Equals(other.rooms_[i])) return false;
      }
    }
    if (!ReferenceEquals(obstacles_, other.obstacles_)) {
      if (obstacles_.Count != other.obstacles_.Count)
        return false;
      for (int i = 0; i < obstacles_.Count; i++) {
        if (!obstacles_[i].Equals(other.obstacles_[i])) return false;
      }
    }
    if (!ReferenceEquals(items_, other.items_)) {
      if (items_.Count != other.items_.Count)
        return false;
      for (int i = 0; i < items_.Count; i++) {
        if (!items_[i].Equals(other.items_[i])) return false;
      }
    }
    if (!ReferenceEquals(units_, other.units_)) {
      if (units_.Count != other.units_.Count)
        return false;
      for (int i = 0; i < units_.Count; i++) {
        if (!units_[i].Equals(other.units_[i])) return false;
      }
    }
    if (hasHappiness != other.hasHappiness || hasHappiness && !happiness_.Equals(other.happiness_))
    return false;
    return true;
    }
    
      /// <summary>
      /// Resources is passed as always present, so it is printed even when null. The scalars are
      /// printed according to their has-flags.
      /// </summary>
      public override void PrintTo(global::System.IO.TextWriter writer) {
    PrintField("resources", true, resources_, writer);
      PrintField("workersCount", hasWorkersCount, workersCount_, writer);
      PrintField("rooms", rooms_, writer);
      PrintField("obstacles", obstacles_, writer);
      PrintField("items", items_, writer);
      PrintField("units", units_, writer);
      PrintField("happiness", hasHappiness, happiness_, writer);
  }
      #endregion
    }

}
