/*
 * Holds three read-only protocol buffer messages that describe chest contents. Each pairs a
 * discriminator in field 1 with an optional IntRange in field 2: ChestDescriptionResource uses a
 * ResourceType, ChestDescriptionCraftPiece an int id and ChestDescriptionEquipment a Rarity. Each
 * type is built from explicit values or parsed from an ICodedInputStream. WriteTo and
 * CalcSerializedSize always emit field 1 and emit field 2 only when the range is non-null. Equals
 * treats two null ranges as matching.
 */
namespace Welrevel.Settings {
  /// <summary>
  /// A chest entry for a resource: its ResourceType plus an optional IntRange named valueRandom.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChestDescriptionResource : Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionResource> {
    /// <summary>
    /// Only defaultInstance uses this constructor: type_ keeps MANA and valueRandom_ stays null.
    /// </summary>
    private ChestDescriptionResource() {
    }
    
    /// <summary>
    /// A null range is stored as given and later leaves field 2 out of the output.
    /// </summary>
    public ChestDescriptionResource(global::Welrevel.Settings.ResourceType _type, global::Welrevel.Settings.IntRange _valueRandom) {
      type_ = _type;
      valueRandom_ = _valueRandom;
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint enum. Tag 18 is 2 &lt;&lt; 3 | 2, the length-delimited
    /// IntRange. Tag 0 throws, an end-group tag returns, and other tags go to ParseUnknownField.
    /// </summary>
    public ChestDescriptionResource(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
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
            input.ReadEnum<global::Welrevel.Settings.ResourceType>(ref type_);
            break;
          }
          case 18: {
            // Each occurrence of tag 18 assigns a newly read IntRange, so a later occurrence
            // replaces an earlier one.
            valueRandom_ = input.ReadMessage<global::Welrevel.Settings.IntRange>(global::Welrevel.Settings.IntRange.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    
    private static readonly ChestDescriptionResource defaultInstance = new ChestDescriptionResource();
    
    static ChestDescriptionResource() {
      // Reading Chest.Descriptor makes that class run its static initialization before this type
      // is used.
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Chest.Descriptor, null);
    }
    
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new ChestDescriptionResource(input, extensionRegistry);
    }
    
    public static ChestDescriptionResource DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChestDescriptionResource DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// MANA is reported when field 1 is absent.
    /// </summary>
    private global::Welrevel.Settings.ResourceType type_ = global::Welrevel.Settings.ResourceType.MANA;
    public global::Welrevel.Settings.ResourceType Type {
      get { return type_; }
    }
    
    private global::Welrevel.Settings.IntRange valueRandom_;
    public global::Welrevel.Settings.IntRange ValueRandom {
      get { return valueRandom_; }
    }

    /// <summary>
    /// The enum is written every time. The range is written only when set, so a message with no
    /// range stays as short as possible.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteEnum(1, (int) Type, Type);
      if (valueRandom_ != null) {
        output.WriteMessage(2, valueRandom_);
      }
    }

    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// For example, a type value of 0 and no range give 2 bytes: one tag byte and one varint byte.
    /// A set range adds its own size plus a tag and length prefix.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Type);
        if (valueRandom_ != null) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, valueRandom_);
        }
      }
      return size;
    }

    /// <summary>
    /// The constant 0 keeps equal instances hashing alike, leaving hashed lookups to Equals.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      ChestDescriptionResource other = obj as ChestDescriptionResource;
      if (other == null) {
        return false;
      }
      if (Type != other.Type) return false;
      // When this side's range is null, only a null range on the other side matches. When this
      // side's range is set, the result comes from IntRange.Equals.
      if (valueRandom_ == null && other.valueRandom_ != null || valueRandom_ != null && !valueRandom_.Equals(other.valueRandom_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionResource>.PrintField("type", true, type_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionResource>.PrintField("valueRandom", true, valueRandom_, writer);
    }
  }
  
  /// <summary>
  /// A chest entry for a craft piece: its int id plus an optional IntRange.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChestDescriptionCraftPiece : Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionCraftPiece> {
    private ChestDescriptionCraftPiece() {
    }
    
    public ChestDescriptionCraftPiece(int _craftPieceId, global::Welrevel.Settings.IntRange _valueRandom) {
      craftPieceId_ = _craftPieceId;
      valueRandom_ = _valueRandom;
    }

    /// <summary>
    /// Same layout as ChestDescriptionResource, except tag 8 reads an int32 id instead of an enum.
    /// Tag 18 again holds the IntRange.
    /// </summary>
    public ChestDescriptionCraftPiece(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out craftPieceId_);
            break;
          }
          case 18: {
            valueRandom_ = input.ReadMessage<global::Welrevel.Settings.IntRange>(global::Welrevel.Settings.IntRange.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    
    private static readonly ChestDescriptionCraftPiece defaultInstance = new ChestDescriptionCraftPiece();
    
    static ChestDescriptionCraftPiece() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Chest.Descriptor, null);
    }
    
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new ChestDescriptionCraftPiece(input, extensionRegistry);
    }
    
    public static ChestDescriptionCraftPiece DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChestDescriptionCraftPiece DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    private int craftPieceId_;
    public int CraftPieceId {
      get { return craftPieceId_; }
      private set { craftPieceId_ = value; }
    }

    private global::Welrevel.Settings.IntRange valueRandom_;
    public global::Welrevel.Settings.IntRange ValueRandom {
      get { return valueRandom_; }
    }

    /// <summary>
    /// The id is written even when 0, while a null range is omitted.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, CraftPieceId);
      if (valueRandom_ != null) {
        output.WriteMessage(2, valueRandom_);
      }
    }

    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// For example, craftPieceId 12 with no range gives 2 bytes; id 300 would give 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, CraftPieceId);
        if (valueRandom_ != null) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, valueRandom_);
        }
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      ChestDescriptionCraftPiece other = obj as ChestDescriptionCraftPiece;
      if (other == null) {
        return false;
      }
      if (CraftPieceId != other.CraftPieceId) return false;
      // Ranges are compared with the same null handling as in ChestDescriptionResource, after the
      // ids match.
      if (valueRandom_ == null && other.valueRandom_ != null || valueRandom_ != null && !valueRandom_.Equals(other.valueRandom_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionCraftPiece>.PrintField("craftPieceId", true, craftPieceId_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionCraftPiece>.PrintField("valueRandom", true, valueRandom_, writer);
    }
  }
  
  /// <summary>
  /// A chest entry for equipment: its Rarity plus an optional IntRange.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChestDescriptionEquipment : Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionEquipment> {
    private ChestDescriptionEquipment() {
    }
    
    public ChestDescriptionEquipment(global::Welrevel.Settings.Rarity _rarity, global::Welrevel.Settings.IntRange _valueRandom) {
      rarity_ = _rarity;
      valueRandom_ = _valueRandom;
    }

    /// <summary>
    /// Tag 8 reads the Rarity enum and tag 18 the IntRange. Other tags are handled as in the other
    /// chest messages.
    /// </summary>
    public ChestDescriptionEquipment(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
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
            input.ReadEnum<global::Welrevel.Settings.Rarity>(ref rarity_);
            break;
          }
          case 18: {
            valueRandom_ = input.ReadMessage<global::Welrevel.Settings.IntRange>(global::Welrevel.Settings.IntRange.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    
    private static readonly ChestDescriptionEquipment defaultInstance = new ChestDescriptionEquipment();
    
    static ChestDescriptionEquipment() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Chest.Descriptor, null);
    }
    
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new ChestDescriptionEquipment(input, extensionRegistry);
    }
    
    public static ChestDescriptionEquipment DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChestDescriptionEquipment DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// With no initializer, an absent field 1 leaves rarity_ at the enum's zero value.
    /// </summary>
    private global::Welrevel.Settings.Rarity rarity_;
    public global::Welrevel.Settings.Rarity Rarity {
      get { return rarity_; }
    }
    
    private global::Welrevel.Settings.IntRange valueRandom_;
    public global::Welrevel.Settings.IntRange ValueRandom {
      get { return valueRandom_; }
    }

    /// <summary>
    /// The Rarity is written every time and the range only when set.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteEnum(1, (int) Rarity, Rarity);
      if (valueRandom_ != null) {
        output.WriteMessage(2, valueRandom_);
      }
    }

    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Mirrors WriteTo so that SerializedSize matches the bytes written: enum size always, range
    /// size only when non-null.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeEnumSize(1, (int) Rarity);
        if (valueRandom_ != null) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, valueRandom_);
        }
      }
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      ChestDescriptionEquipment other = obj as ChestDescriptionEquipment;
      if (other == null) {
        return false;
      }
      if (Rarity != other.Rarity) return false;
      // Equal when the Rarity matches and the ranges match under the same null rules as the other
      // chest messages.
      if (valueRandom_ == null && other.valueRandom_ != null || valueRandom_ != null && !valueRandom_.Equals(other.valueRandom_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionEquipment>.PrintField("rarity", true, rarity_, writer);
      Google.ProtocolBuffers.GeneratedMessageLite<ChestDescriptionEquipment>.PrintField("valueRandom", true, valueRandom_, writer);
    }
  }
}
