/*
 * Defines immutable protocol-buffer messages for chest contents and for map layout records; each
 * message can parse itself from a coded stream and write itself back. A ChestDescription holds up
 * to two ChestDescriptionSection values. Each section holds four repeated lists of nested
 * messages, one of them ChestDescriptionUnit, which wraps a single IntRange, while RoomDefinition,
 * ObstacleDefinition and StartItem are flat sets of int fields. Every type is built either from
 * values through a public constructor or from a stream through a tag-dispatch loop, and afterwards
 * exposes only public getters. WriteTo and CalcSerializedSize in each type apply the same presence
 * rules, so the size that SerializedSize reports matches the bytes that WriteTo emits.
 */
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using pb = global::Google.ProtocolBuffers;

namespace Sh.Settings {
  /// <summary>
  /// Message with one optional nested IntRange, stored by reference. A null valueRandom_ means the
  /// field is absent, and an absent field is neither written nor counted in the size.
  /// </summary>
  [DebuggerNonUserCode]
  public sealed class ChestDescriptionUnit: GeneratedMessageLite<ChestDescriptionUnit> {
    /// <summary>
    /// Used only to build defaultInstance, so the shared default leaves valueRandom_ null.
    /// </summary>
    private ChestDescriptionUnit() { }
    
    /// <summary>
    /// Shared instance returned by DefaultInstance. ChestDescriptionSection passes it as the
    /// prototype when it reads units from a stream in its case 34 branch.
    /// </summary>
    private static readonly ChestDescriptionUnit defaultInstance = new ChestDescriptionUnit();
    
    
    
    #pragma warning disable 1591
    /// <summary>
    /// Builds a unit from a value. Passing null gives a unit whose field is absent, and Equals
    /// treats such a unit as equal to DefaultInstance.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Valid as per 2.3 spec")]
    public ChestDescriptionUnit(IntRange _valueRandom) {
      valueRandom_ = _valueRandom;
    }
    
    /// <summary>
    /// Parses a unit from the stream until ReadTag reports no more tags or an end-group tag is met.
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2) and holds the
    /// IntRange. Every other non-zero tag goes to ParseUnknownField, which consumes its bytes so
    /// the loop can continue at the next tag.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public ChestDescriptionUnit(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // Field number 0 is not valid in protobuf, so a zero tag is treated as corrupt input and
          // aborts parsing with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // The default branch sits before the specific cases, but C# matches case labels
          // regardless of their order. An end-group tag means this message was embedded as a
          // group, so the constructor returns and leaves the rest of the stream to the caller.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            valueRandom_ = input.ReadMessage<IntRange>(IntRange.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Reading the Chest descriptor property makes the runtime initialize the class that holds it
    /// before this type is used; the comparison result is discarded.
    /// </summary>
    static ChestDescriptionUnit() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Chest.Descriptor, null);
    }
    
    /// <summary>
    /// Factory called on a prototype such as DefaultInstance to build a fresh instance from the
    /// stream. The prototype itself is left unchanged.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChestDescriptionUnit(input, extensionRegistry);
    }
    
    public static ChestDescriptionUnit DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Returns the same shared object as DefaultInstance, so static callers and callers going
    /// through the base type see one default.
    /// </summary>
    public override ChestDescriptionUnit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Holds the nested range, where null means absent. Only the constructors assign it, so a unit
    /// does not change after construction.
    /// </summary>
    private IntRange valueRandom_;
    public IntRange ValueRandom {
      get { return valueRandom_; }
    }
    
    /// <summary>
    /// Writes field 1 only when a range is present, so a unit without one serializes to zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      if (valueRandom_ != null) {
        output.WriteMessage(1, valueRandom_);
      }
    }
    
    /// <summary>
    /// Recomputed on every read; nothing is cached.
    /// </summary>
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums the encoded size of each present field. For a message field that is the tag bytes, plus
    /// the length prefix, plus the nested message bytes. Example: an IntRange of 5 bytes costs 1
    /// tag byte + 1 length byte + 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (valueRandom_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, valueRandom_);
      }
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Two units are equal when both ranges are null or when IntRange.Equals reports the ranges
    /// equal. A null argument or one of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      ChestDescriptionUnit other = obj as ChestDescriptionUnit;
      if (other == null) return false;
      
      if (valueRandom_ == null) {
        if (other.valueRandom_ != null) return false;
      } else {
        if (!valueRandom_.Equals(other.valueRandom_)) return false;
      }
    
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("valueRandom", true, valueRandom_, writer);
    }
    #pragma warning restore 1591
  }
}


#region Messages
namespace Sh.Settings {
  /// <summary>
  /// Groups four repeated message lists. Each list is kept as a ReadOnlyCollection, so callers can
  /// read the contents through this object but not change them.
  /// </summary>
  [DebuggerNonUserCode]
  public sealed class ChestDescriptionSection: GeneratedMessageLite<ChestDescriptionSection> {
    /// <summary>
    /// Used only for defaultInstance. Each list is set to the collection that
    /// ReadOnlyCollectionsCache supplies for its element type, the same one used when a list is
    /// absent.
    /// </summary>
    private ChestDescriptionSection() {
      resources_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionResource>();
      craftPieces_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionCraftPiece>();
      equipments_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionEquipment>();
      units_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionUnit>();
    }
    
    private static readonly ChestDescriptionSection defaultInstance = new ChestDescriptionSection();
    
    
    
    #pragma warning disable 1591
    /// <summary>
    /// A null argument selects the cached collection for that element type. ReadOnlyCollection
    /// wraps a non-null list without copying it, so later changes the caller makes to that list
    /// show up in this section.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Valid as per 2.3 spec")]
    public ChestDescriptionSection(IList<ChestDescriptionResource> _resources = null, IList<ChestDescriptionCraftPiece> _craftPieces = null, IList<ChestDescriptionEquipment> _equipments = null, IList<ChestDescriptionUnit> _units = null) {
      resources_ = _resources == null ? pb::ReadOnlyCollectionsCache.Get<ChestDescriptionResource>() : new ReadOnlyCollection<ChestDescriptionResource>(_resources);
      craftPieces_ = _craftPieces == null ? pb::ReadOnlyCollectionsCache.Get<ChestDescriptionCraftPiece>() : new ReadOnlyCollection<ChestDescriptionCraftPiece>(_craftPieces);
      equipments_ = _equipments == null ? pb::ReadOnlyCollectionsCache.Get<ChestDescriptionEquipment>() : new ReadOnlyCollection<ChestDescriptionEquipment>(_equipments);
      units_ = _units == null ? pb::ReadOnlyCollectionsCache.Get<ChestDescriptionUnit>() : new ReadOnlyCollection<ChestDescriptionUnit>(_units);
    }
    
    /// <summary>
    /// Parses the four repeated fields by tag: 10, 18, 26 and 34 are fields 1 to 4 with the
    /// length-delimited wire type, for example 26 = 3 &lt;&lt; 3 | 2. Each branch stores the
    /// collection that ReadMessageArray returns, using the element type's DefaultInstance as the
    /// prototype. Unknown fields are consumed and skipped as in ChestDescriptionUnit.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public ChestDescriptionSection(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: {
            resources_ = input.ReadMessageArray<ChestDescriptionResource>(tag, global::Sh.Settings.ChestDescriptionResource.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            craftPieces_ = input.ReadMessageArray<ChestDescriptionCraftPiece>(tag, global::Sh.Settings.ChestDescriptionCraftPiece.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            equipments_ = input.ReadMessageArray<ChestDescriptionEquipment>(tag, global::Sh.Settings.ChestDescriptionEquipment.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            units_ = input.ReadMessageArray<ChestDescriptionUnit>(tag, global::Sh.Settings.ChestDescriptionUnit.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      
      // When the loop ends through ReadTag, any list whose tag never appeared is still null. It is
      // replaced with the cached collection, so the getters and the Count checks below have a
      // collection to work on.
      if (resources_ == null) {
        resources_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionResource>();
      }
      if (craftPieces_ == null) {
        craftPieces_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionCraftPiece>();
      }
      if (equipments_ == null) {
        equipments_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionEquipment>();
      }
      if (units_ == null) {
        units_ = pb::ReadOnlyCollectionsCache.Get<ChestDescriptionUnit>();
      }
    }
    static ChestDescriptionSection() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Chest.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChestDescriptionSection(input, extensionRegistry);
    }
    
    public static ChestDescriptionSection DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChestDescriptionSection DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// True when the list has no elements; the three properties below follow the same pattern for
    /// their lists.
    /// </summary>
    public bool ResourcesNullOrEmpty {
      get { return resources_.Count == 0; }
    }
    private ReadOnlyCollection<global::Sh.Settings.ChestDescriptionResource> resources_;
    public ReadOnlyCollection<global::Sh.Settings.ChestDescriptionResource> ResourcesList {
      get { return resources_; }
    }
    
    public bool CraftPiecesNullOrEmpty {
      get { return craftPieces_.Count == 0; }
    }
    private ReadOnlyCollection<global::Sh.Settings.ChestDescriptionCraftPiece> craftPieces_;
    public ReadOnlyCollection<global::Sh.Settings.ChestDescriptionCraftPiece> CraftPiecesList {
      get { return craftPieces_; }
    }
    
    public bool EquipmentsNullOrEmpty {
      get { return equipments_.Count == 0; }
    }
    private ReadOnlyCollection<global::Sh.Settings.ChestDescriptionEquipment> equipments_;
    public ReadOnlyCollection<global::Sh.Settings.ChestDescriptionEquipment> EquipmentsList {
      get { return equipments_; }
    }
    
    public bool UnitsNullOrEmpty {
      get { return units_.Count == 0; }
    }
    private ReadOnlyCollection<global::Sh.Settings.ChestDescriptionUnit> units_;
    public ReadOnlyCollection<global::Sh.Settings.ChestDescriptionUnit> UnitsList {
      get { return units_; }
    }
    
    /// <summary>
    /// Writes fields 1 to 4 in order, one entry per element through WriteMessageArray. A list that
    /// is null or empty is skipped, so a section with four empty lists writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      if (resources_ != null && resources_.Count > 0) {
        output.WriteMessageArray(1, resources_);
      }
      if (craftPieces_ != null && craftPieces_.Count > 0) {
        output.WriteMessageArray(2, craftPieces_);
      }
      if (equipments_ != null && equipments_.Count > 0) {
        output.WriteMessageArray(3, equipments_);
      }
      if (units_ != null && units_.Count > 0) {
        output.WriteMessageArray(4, units_);
      }
    }
    
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each element costs its own tag, length prefix and body, and an empty list adds nothing,
    /// which matches WriteTo skipping empty lists. Example: two resources of 3 and 4 bytes add (1 +
    /// 1 + 3) + (1 + 1 + 4) = 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (resources_ != null) {
        foreach (global::Sh.Settings.ChestDescriptionResource element in resources_) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      if (craftPieces_ != null) {
        foreach (global::Sh.Settings.ChestDescriptionCraftPiece element in craftPieces_) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      if (equipments_ != null) {
        foreach (global::Sh.Settings.ChestDescriptionEquipment element in equipments_) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
      }
      if (units_ != null) {
        foreach (global::Sh.Settings.ChestDescriptionUnit element in units_) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, element);
        }
      }
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// ReadOnlyCollection has no == overload, so != compares references. When both sections share
    /// the same collection, such as the cached one, the element loop is skipped. Otherwise the
    /// lists must have equal counts and pairwise equal elements in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      ChestDescriptionSection other = obj as ChestDescriptionSection;
      if (other == null) return false;
      
      if (resources_ != other.resources_) {
        if (resources_.Count != other.resources_.Count) return false;
        for (int ix=0; ix < resources_.Count; ix++) {
          if (!resources_[ix].Equals(other.resources_[ix])) return false;
        }
      }
      if (craftPieces_ != other.craftPieces_) {
        if (craftPieces_.Count != other.craftPieces_.Count) return false;
        for (int ix=0; ix < craftPieces_.Count; ix++) {
          if (!craftPieces_[ix].Equals(other.craftPieces_[ix])) return false;
        }
      }
      if (equipments_ != other.equipments_) {
        if (equipments_.Count != other.equipments_.Count) return false;
        for (int ix=0; ix < equipments_.Count; ix++) {
          if (!equipments_[ix].Equals(other.equipments_[ix])) return false;
        }
      }
      if (units_ != other.units_) {
        if (units_.Count != other.units_.Count) return false;
        for (int ix=0; ix < units_.Count; ix++) {
          if (!units_[ix].Equals(other.units_[ix])) return false;
        }
      }
    
      return true;
    }
    
    /// <summary>
    /// Prints the four lists under their field names, in field-number order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("resources", resources_, writer);
      PrintField("craftPieces", craftPieces_, writer);
      PrintField("equipments", equipments_, writer);
      PrintField("units", units_, writer);
    }
    #pragma warning restore 1591
  }
}
#endregion


#region Messages
namespace Sh.Settings {
  /// <summary>
  /// Top-level chest message with two optional sections, definitely and probably. A null section
  /// means the field is absent, and the Has properties report presence.
  /// </summary>
  [DebuggerNonUserCode]
  public sealed class ChestDescription: GeneratedMessageLite<ChestDescription> {
    private ChestDescription() { }
    
    private static readonly ChestDescription defaultInstance = new ChestDescription();
    
    
    
    #pragma warning disable 1591
    /// <summary>
    /// Both sections default to null, so new ChestDescription() builds a message with neither field
    /// present, equal to DefaultInstance under Equals.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Valid as per 2.3 spec")]
    public ChestDescription(ChestDescriptionSection _definitely = null, ChestDescriptionSection _probably = null) {
      definitely_ = _definitely;
      probably_ = _probably;
    }
    
    /// <summary>
    /// Tag 10 (field 1, length-delimited) reads the definitely section and tag 18 (field 2) reads
    /// the probably section, each using ChestDescriptionSection.DefaultInstance as the prototype. A
    /// field missing from the input stays null.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public ChestDescription(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: {
            definitely_ = input.ReadMessage<ChestDescriptionSection>(ChestDescriptionSection.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            probably_ = input.ReadMessage<ChestDescriptionSection>(ChestDescriptionSection.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Same descriptor read as in the other chest messages, so the Chest descriptor class is
    /// initialized before this type is used.
    /// </summary>
    static ChestDescription() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Chest.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChestDescription(input, extensionRegistry);
    }
    
    public static ChestDescription DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChestDescription DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private global::Sh.Settings.ChestDescriptionSection definitely_;
    /// <summary>
    /// Presence is only a null check on the field; there is no separate flag.
    /// </summary>
    public bool HasDefinitely {
      get { return definitely_ != null; }
    }
    public global::Sh.Settings.ChestDescriptionSection Definitely {
      get { return definitely_; }
    }
    
    private global::Sh.Settings.ChestDescriptionSection probably_;
    public bool HasProbably {
      get { return probably_ != null; }
    }
    public global::Sh.Settings.ChestDescriptionSection Probably {
      get { return probably_; }
    }
    
    /// <summary>
    /// Writes each present section as a nested message under its field number. Absent sections
    /// write nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      if (definitely_ != null) {
        output.WriteMessage(1, definitely_);
      }
      if (probably_ != null) {
        output.WriteMessage(2, probably_);
      }
    }
    
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: a definitely section of 11 bytes with no probably section gives 1 tag byte + 1
    /// length byte + 11 = 13.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (definitely_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, definitely_);
      }
      if (probably_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, probably_);
      }
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Compares each section slot the same null-aware way. Both absent counts as equal and one
    /// absent does not. Two present sections defer to ChestDescriptionSection.Equals, which
    /// compares their lists element by element.
    /// </summary>
    public override bool Equals(object obj) {
      ChestDescription other = obj as ChestDescription;
      if (other == null) return false;
      
      if (definitely_ == null) {
        if (other.definitely_ != null) return false;
      } else {
        if (!definitely_.Equals(other.definitely_)) return false;
      }
      if (probably_ == null) {
        if (other.probably_ != null) return false;
      } else {
        if (!probably_.Equals(other.probably_)) return false;
      }
    
      return true;
    }
    
    /// <summary>
    /// The second argument carries each field's presence, computed the same way as HasDefinitely
    /// and HasProbably.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("definitely", definitely_ != null, definitely_, writer);
      PrintField("probably", probably_ != null, probably_, writer);
    }
    #pragma warning restore 1591
  }
}
#endregion


#region Messages
namespace Sh.Settings {
  /// <summary>
  /// Flat record of six int fields describing a room. Every field is always written, so there is no
  /// presence tracking and zero values still reach the output.
  /// </summary>
  [DebuggerNonUserCode]
  public sealed class RoomDefinition: GeneratedMessageLite<RoomDefinition> {
    private RoomDefinition() { }
    
    private static readonly RoomDefinition defaultInstance = new RoomDefinition();
    
    
    
    #pragma warning disable 1591
    /// <summary>
    /// Sets all six fields, including grade, which replaces the default of 1 set by the field
    /// initializer.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Valid as per 2.3 spec")]
    public RoomDefinition(int _id, int _articleId, int _size, int _x, int _y, int _grade) {
      id_ = _id;
      articleId_ = _articleId;
      size_ = _size;
      x_ = _x;
      y_ = _y;
      grade_ = _grade;
    }
    
    /// <summary>
    /// Tags 8 through 48 are fields 1 to 6 with the varint wire type, for example 48 = 6 &lt;&lt; 3
    /// | 0 for grade. ReadInt32 writes straight into the backing field, so a field missing from the
    /// input keeps its initializer value: 0, or 1 for grade.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public RoomDefinition(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out id_);
            break;
          }
          case 16: {
            input.ReadInt32(out articleId_);
            break;
          }
          case 24: {
            input.ReadInt32(out size_);
            break;
          }
          case 32: {
            input.ReadInt32(out x_);
            break;
          }
          case 40: {
            input.ReadInt32(out y_);
            break;
          }
          case 48: {
            input.ReadInt32(out grade_);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Reads the DefaultLocation descriptor so that its class is initialized before this type is
    /// used; the result is discarded.
    /// </summary>
    static RoomDefinition() {
      object.ReferenceEquals(global::Sh.Settings.DefaultLocation.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RoomDefinition(input, extensionRegistry);
    }
    
    public static RoomDefinition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RoomDefinition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int id_;
    public int Id {
      get { return id_; }
      private set { id_ = value; }
    }
    
    private int articleId_;
    public int ArticleId {
      get { return articleId_; }
      private set { articleId_ = value; }
    }
    
    private int size_;
    public int Size {
      get { return size_; }
      private set { size_ = value; }
    }
    
    private int x_;
    public int X {
      get { return x_; }
      private set { x_ = value; }
    }
    
    private int y_;
    public int Y {
      get { return y_; }
      private set { y_ = value; }
    }
    
    /// <summary>
    /// Starts at 1 rather than 0, so DefaultInstance and any room parsed without field 6 have grade
    /// 1.
    /// </summary>
    private int grade_ = 1;
    public int Grade {
      get { return grade_; }
      private set { grade_ = value; }
    }
    
    /// <summary>
    /// Writes all six fields unconditionally in field-number order, matching CalcSerializedSize,
    /// which also counts every field.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      output.WriteInt32(1, Id);
      output.WriteInt32(2, ArticleId);
      output.WriteInt32(3, Size);
      output.WriteInt32(4, X);
      output.WriteInt32(5, Y);
      output.WriteInt32(6, Grade);
    }
    
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each int32 field costs its tag byte plus its varint. A value of 0 costs 1 + 1 = 2 bytes and
    /// 300 costs 1 + 2 = 3. Any negative value costs 1 + 10 = 11, because negative int32 values are
    /// sign-extended to 64 bits on the wire. A room whose fields are all 0 except grade 1 is 6 × 2
    /// = 12 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      size += pb::CodedOutputStream.ComputeInt32Size(2, ArticleId);
      size += pb::CodedOutputStream.ComputeInt32Size(3, Size);
      size += pb::CodedOutputStream.ComputeInt32Size(4, X);
      size += pb::CodedOutputStream.ComputeInt32Size(5, Y);
      size += pb::CodedOutputStream.ComputeInt32Size(6, Grade);
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Equal when all six ints match. Grade is compared like the others even though it has a
    /// non-zero default.
    /// </summary>
    public override bool Equals(object obj) {
      RoomDefinition other = obj as RoomDefinition;
      if (other == null) return false;
      
      if (id_ != other.id_) return false;
      if (articleId_ != other.articleId_) return false;
      if (size_ != other.size_) return false;
      if (x_ != other.x_) return false;
      if (y_ != other.y_) return false;
      if (grade_ != other.grade_) return false;
    
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("articleId", true, articleId_, writer);
      PrintField("size", true, size_, writer);
      PrintField("x", true, x_, writer);
      PrintField("y", true, y_, writer);
      PrintField("grade", true, grade_, writer);
    }
    #pragma warning restore 1591
  }
}
#endregion


#region Messages
namespace Sh.Settings {
  /// <summary>
  /// Flat record of four int fields for an obstacle placement, handled like RoomDefinition: every
  /// field is always written, but here no field has a non-zero default.
  /// </summary>
  [DebuggerNonUserCode]
  public sealed class ObstacleDefinition: GeneratedMessageLite<ObstacleDefinition> {
    private ObstacleDefinition() { }
    
    private static readonly ObstacleDefinition defaultInstance = new ObstacleDefinition();
    
    
    
    #pragma warning disable 1591
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Valid as per 2.3 spec")]
    public ObstacleDefinition(int _id, int _obstacleId, int _x, int _y) {
      id_ = _id;
      obstacleId_ = _obstacleId;
      x_ = _x;
      y_ = _y;
    }
    
    /// <summary>
    /// Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type; fields absent from the
    /// input stay 0.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public ObstacleDefinition(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out id_);
            break;
          }
          case 16: {
            input.ReadInt32(out obstacleId_);
            break;
          }
          case 24: {
            input.ReadInt32(out x_);
            break;
          }
          case 32: {
            input.ReadInt32(out y_);
            break;
          }
        }
      }
    }
    static ObstacleDefinition() {
      object.ReferenceEquals(global::Sh.Settings.DefaultLocation.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ObstacleDefinition(input, extensionRegistry);
    }
    
    public static ObstacleDefinition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ObstacleDefinition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int id_;
    public int Id {
      get { return id_; }
      private set { id_ = value; }
    }
    
    private int obstacleId_;
    public int ObstacleId {
      get { return obstacleId_; }
      private set { obstacleId_ = value; }
    }
    
    private int x_;
    public int X {
      get { return x_; }
      private set { x_ = value; }
    }
    
    private int y_;
    public int Y {
      get { return y_; }
      private set { y_ = value; }
    }
    
    /// <summary>
    /// Always writes all four fields, so even an all-zero obstacle serializes to 4 × 2 = 8 bytes,
    /// the same figure CalcSerializedSize returns.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      output.WriteInt32(1, Id);
      output.WriteInt32(2, ObstacleId);
      output.WriteInt32(3, X);
      output.WriteInt32(4, Y);
    }
    
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      size += pb::CodedOutputStream.ComputeInt32Size(2, ObstacleId);
      size += pb::CodedOutputStream.ComputeInt32Size(3, X);
      size += pb::CodedOutputStream.ComputeInt32Size(4, Y);
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Equal when id, obstacleId, x and y all match.
    /// </summary>
    public override bool Equals(object obj) {
      ObstacleDefinition other = obj as ObstacleDefinition;
      if (other == null) return false;
      
      if (id_ != other.id_) return false;
      if (obstacleId_ != other.obstacleId_) return false;
      if (x_ != other.x_) return false;
      if (y_ != other.y_) return false;
    
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("obstacleId", true, obstacleId_, writer);
      PrintField("x", true, x_, writer);
      PrintField("y", true, y_, writer);
    }
    #pragma warning restore 1591
  }
}
#endregion


#region Messages
namespace Sh.Settings {
  /// <summary>
  /// Pair of ints, item id and count, serialized as varint fields 1 and 2 with both always written.
  /// </summary>
  [DebuggerNonUserCode]
  public sealed class StartItem: GeneratedMessageLite<StartItem> {
    private StartItem() { }
    
    private static readonly StartItem defaultInstance = new StartItem();
    
    
    
    #pragma warning disable 1591
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification="Valid as per 2.3 spec")]
    public StartItem(int _itemId, int _count) {
      itemId_ = _itemId;
      count_ = _count;
    }
    
    /// <summary>
    /// Tag 8 reads field 1 into itemId_ and tag 16 reads field 2 into count_; a missing field stays
    /// 0.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public StartItem(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out itemId_);
            break;
          }
          case 16: {
            input.ReadInt32(out count_);
            break;
          }
        }
      }
    }
    static StartItem() {
      object.ReferenceEquals(global::Sh.Settings.DefaultLocation.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StartItem(input, extensionRegistry);
    }
    
    public static StartItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override StartItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int itemId_;
    public int ItemId {
      get { return itemId_; }
      private set { itemId_ = value; }
    }
    
    private int count_;
    public int Count {
      get { return count_; }
      private set { count_ = value; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = CalcSerializedSize();
      output.WriteInt32(1, ItemId);
      output.WriteInt32(2, Count);
    }
    
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: itemId 5 and count 200 give (1 + 1) + (1 + 2) = 5 bytes, since 200 is above 127 and
    /// needs two varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, ItemId);
      size += pb::CodedOutputStream.ComputeInt32Size(2, Count);
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Equal when both the item id and the count match.
    /// </summary>
    public override bool Equals(object obj) {
      StartItem other = obj as StartItem;
      if (other == null) return false;
      
      if (itemId_ != other.itemId_) return false;
      if (count_ != other.count_) return false;
    
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("itemId", true, itemId_, writer);
      PrintField("count", true, count_, writer);
    }
    #pragma warning restore 1591
  }
}
#endregion
