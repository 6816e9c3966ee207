/*
 * Defines read-only protocol buffer lite messages for restriction and reward settings. Six of them
 * declare an extension field number on Restriction, 124 through 129, and ProbableRewards pairs a
 * float chance with a list of Reward messages. Each type is built either from values through its
 * public constructor or from an ICodedInputStream by a constructor that reads wire tags until the
 * stream ends or an end-group tag appears. Optional fields carry a has-flag that is set only when
 * a value is supplied or read. WriteTo and CalcSerializedSize emit such fields only when flagged
 * and emit lists only when non-empty, and Equals honours the same flags.
 */
using pb = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  
  #region Messages
  /// <summary>
  /// Holds a list of nested Restriction messages as field 1 and an optional LogicOperationType as
  /// field 2. When field 2 is absent, OperationType still reads AND, but nothing is written for it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BlockPlayersRestriction : pb::GeneratedMessageLite<BlockPlayersRestriction> {
    
    /// <summary>
    /// Shared instance built by the private constructor, with the cached list and no operation
    /// type; DefaultInstance and DefaultInstanceForType both return it.
    /// </summary>
    private static readonly BlockPlayersRestriction defaultInstance = new BlockPlayersRestriction();
    
    static BlockPlayersRestriction() {
      // Reading the Descriptor property forces Proto.Restriction's static initialization to run
      // before this type is first used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }
    
    private BlockPlayersRestriction() { 
      from_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>();
    }

    public BlockPlayersRestriction(scg::IList<global::Sh.Settings.Restriction> _from = null, global::Sh.Settings.BlockPlayersRestriction.Types.LogicOperationType? _operationType = null) {
      // A null list falls back to the cached collection. Otherwise the caller's list is wrapped,
      // not copied, by ReadOnlyCollection, so later edits to that list show through FromList.
      from_ = _from == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>() : new sco::ReadOnlyCollection<global::Sh.Settings.Restriction>(_from);
      // The has-flag is set only when an operation is passed. With a null argument, OperationType
      // keeps its AND initializer but counts as absent for WriteTo, Equals and PrintTo.
      if(_operationType != null) {
        operationType_ = _operationType.Value;
        hasOperationType = true;
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BlockPlayersRestriction(input, extensionRegistry);
    }
    
    /// <summary>
    /// Reads fields until ReadTag reports no more input. Each tag is the field number shifted left
    /// three bits plus the wire type, so 10 is field 1 length-delimited and 16 is field 2 varint.
    /// </summary>
    public BlockPlayersRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
      switch (tag) {
        case 0:
          // Tag 0 is never a valid field tag, so parsing stops with an exception.
          throw pb::InvalidProtocolBufferException.InvalidTag();
        default: {
          // An end-group tag ends this message where it is embedded as a group. Any other
          // unrecognised tag goes to ParseUnknownField so that reading continues past it.
          if (pb::WireFormat.IsEndGroupTag(tag)) {
            return;
          }
          ParseUnknownField(input, extensionRegistry, tag);
          break;
        }
        case 10: {
          // Assigns from_ the collection ReadMessageArray returns, with elements parsed against
          // Restriction.DefaultInstance.
          from_= input.ReadMessageArray<global::Sh.Settings.Restriction>(tag, global::Sh.Settings.Restriction.DefaultInstance, extensionRegistry);
          break;
        }
        case 16: {
          // hasOperationType becomes true only when ReadEnum reports success; otherwise the flag
          // stays false.
          if(input.ReadEnum<global::Sh.Settings.BlockPlayersRestriction.Types.LogicOperationType>(ref operationType_)) {
            hasOperationType = true;
          }
          break;
        }
      }
    }
    // When the loop ends normally and no field 1 was seen, from_ gets the cached collection
    // instead of null.
    if(from_ == null){ from_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Restriction>(); };
    
    }
    
    /// <summary>
    /// Field number under which this message travels as an extension of Restriction; Ext is the
    /// matching handle typed from Restriction to this class.
    /// </summary>
    public const int ExtFieldNumber = 124;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.BlockPlayersRestriction> Ext;
    
    public override global::Sh.Settings.BlockPlayersRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static global::Sh.Settings.BlockPlayersRestriction DefaultInstance {
      get { return defaultInstance; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Numbered from 1, so zero is not a named member; operationType_ is initialised to AND
      /// explicitly.
      /// </summary>
      public enum LogicOperationType {
        OR = 1,
        AND = 2,
      }
      
    }
    #endregion
    
    
    /// <summary>
    /// Answers from Count alone; the value-taking and private constructors fill from_ with the
    /// cached collection when no list is given.
    /// </summary>
    public bool FromNullOrEmpty {
      get { return from_.Count == 0; }
    }
    private sco::ReadOnlyCollection<global::Sh.Settings.Restriction> from_;
    public sco::ReadOnlyCollection<global::Sh.Settings.Restriction> FromList {
      get { return from_; }
    }
    
    public bool HasOperationType {
      get { return hasOperationType; }
    }
    private bool hasOperationType;
    private global::Sh.Settings.BlockPlayersRestriction.Types.LogicOperationType operationType_ = global::Sh.Settings.BlockPlayersRestriction.Types.LogicOperationType.AND;
    public global::Sh.Settings.BlockPlayersRestriction.Types.LogicOperationType OperationType {
      get { return operationType_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // An empty list writes nothing, so a message with an empty list serialises the same as one
      // built without a list.
      if(from_ != null && from_.Count > 0) {
        output.WriteMessageArray(1, from_);
      }
      if (hasOperationType) {
        // Writes field 2 only when present, using the enum's numeric value, 1 for OR or 2 for AND.
        output.WriteEnum(2, (int) OperationType, OperationType);
      }
    }
    
    /// <summary>
    /// Sums the encoded bytes of each present field, tags included. ComputeMessageSize counts the
    /// tag, a length prefix and the body, so one Restriction with a 5-byte body adds 1 + 1 + 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if(from_ != null) {
        foreach(global::Sh.Settings.Restriction element in from_) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
      }
      if (hasOperationType) {
        // AND as field 2 costs 2 bytes: one tag byte and one varint byte holding 2.
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) OperationType);
      }
      return size;
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      BlockPlayersRestriction other = obj as BlockPlayersRestriction;
      if (other == null) {
        return false;
      }
      // Identical collection references, such as one shared cached collection, skip the loop.
      // Otherwise the counts must match and elements are compared in order with
      // Restriction.Equals, so [A, B] differs from [B, A].
      if (from_ != other.from_) {
        if(from_.Count != other.from_.Count) {
          return false;
        }
        for(int ix=0; ix < from_.Count; ix++) {
          if(!from_[ix].Equals(other.from_[ix])) {
            return false;
          }
        }
      }
      // Presence must match, and the values are compared only when both carry the field. Two
      // messages without it are therefore equal whatever operationType_ holds.
      if (hasOperationType != other.hasOperationType || 
         (hasOperationType && !operationType_.Equals(other.operationType_))) {
        return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("from", from_, writer);
      // The presence flag is passed so PrintField can tell an absent operation from a present AND.
      PrintField("operationType", hasOperationType, operationType_, writer);
    }
  }
  
  /// <summary>
  /// Holds a string key as field 1 and an int value as field 2, both always written, plus an
  /// optional CompareType as field 3 and an optional default int as field 4, each with its own
  /// has-flag.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ConfiguredValueRestriction : pb::GeneratedMessageLite<ConfiguredValueRestriction> {
    
    private static readonly ConfiguredValueRestriction defaultInstance = new ConfiguredValueRestriction();
    
    static ConfiguredValueRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }
    
    private ConfiguredValueRestriction() { }

    /// <summary>
    /// Only the two nullable parameters set has-flags; the key and value are stored as given.
    /// </summary>
    public ConfiguredValueRestriction(string _key, int _value, global::Sh.Settings.CompareType? _compareType = null, int? _defaultValue = null) {
      key_ = _key;
      value_ = _value;
      if(_compareType != null) {
        compareType_ = _compareType.Value;
        hasCompareType = true;
      }
      if(_defaultValue != null) {
        defaultValue_ = _defaultValue.Value;
        hasDefaultValue = true;
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ConfiguredValueRestriction(input, extensionRegistry);
    }
    
    public ConfiguredValueRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
      switch (tag) {
        case 0:
          throw pb::InvalidProtocolBufferException.InvalidTag();
        default: {
          if (pb::WireFormat.IsEndGroupTag(tag)) {
            return;
          }
          ParseUnknownField(input, extensionRegistry, tag);
          break;
        }
        // Tag 10 is field 1 length-delimited (the key); tags 16, 24 and 32 are fields 2, 3 and 4
        // as varints.
        case 10: {
          input.ReadString(out key_);
          break;
        }
        case 16: {
          input.ReadInt32(out value_);
          break;
        }
        case 24: {
          if(input.ReadEnum<global::Sh.Settings.CompareType>(ref compareType_)) {
            hasCompareType = true;
          }
          break;
        }
        case 32: {
          // The flag takes ReadInt32's return value directly, unlike the compare-type case, which
          // sets the flag only on success.
          hasDefaultValue = input.ReadInt32(out defaultValue_);
          break;
        }
      }
    }
    
    }
    
    /// <summary>
    /// Extension number on Restriction, with Ext as the matching handle.
    /// </summary>
    public const int ExtFieldNumber = 125;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ConfiguredValueRestriction> Ext;
    
    public override global::Sh.Settings.ConfiguredValueRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static global::Sh.Settings.ConfiguredValueRestriction DefaultInstance {
      get { return defaultInstance; }
    }

    public string Key {
      get { return key_; }
      private set { key_ = value; }
    }
    private string key_;
    
    public int Value {
      get { return value_; }
      private set { value_ = value; }
    }
    private int value_;
    
    public bool HasCompareType {
      get { return hasCompareType; }
    }
    private bool hasCompareType;
    /// <summary>
    /// Value reported while field 3 is absent; WriteTo and CalcSerializedSize still omit it then.
    /// </summary>
    private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.MORE_OR_EQUAL;
    public global::Sh.Settings.CompareType CompareType {
      get { return compareType_; }
    }

    public bool HasDefaultValue {
      get { return hasDefaultValue; }
    }
    private bool hasDefaultValue;
    private int defaultValue_;
    public int DefaultValue {
      get { return defaultValue_; }
      // The setter also marks the field present, which a direct write to defaultValue_ does not.
      private set {
        defaultValue_ = value;
        hasDefaultValue = true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // Key and Value are written without a presence check, so a Value of 0 still costs two bytes.
      output.WriteString(1, Key);
      output.WriteInt32(2, Value);
      if (hasCompareType) {
        output.WriteEnum(3, (int) CompareType, CompareType);
      }
      if (hasDefaultValue) {
        output.WriteInt32(4, DefaultValue);
      }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      // Key "abc" costs 1 tag byte + 1 length byte + 3 = 5 bytes. Value -1 costs 11, since a
      // negative int32 is sign-extended to a ten-byte varint.
      size += pb::CodedOutputStream.ComputeStringSize(1, Key);
      size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
      if (hasCompareType) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) CompareType);
      }
      if (hasDefaultValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, DefaultValue);
      }
      return size;
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      ConfiguredValueRestriction other = obj as ConfiguredValueRestriction;
      if (other == null) {
        return false;
      }
      // String inequality in C# compares contents, not references.
      if (key_ != other.key_) {
        return false;
      }
      if (value_ != other.value_) {
        return false;
      }
      if (hasCompareType != other.hasCompareType || 
         (hasCompareType && !compareType_.Equals(other.compareType_))) {
        return false;
      }
      // The default value is compared only when both sides carry it, as with the compare type
      // above.
      if (hasDefaultValue != other.hasDefaultValue || 
         (hasDefaultValue && !defaultValue_.Equals(other.defaultValue_))) {
        return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("key", true, key_, writer);
      PrintField("value", true, value_, writer);
      PrintField("compareType", hasCompareType, compareType_, writer);
      PrintField("defaultValue", hasDefaultValue, defaultValue_, writer);
    }
  }
  
  /// <summary>
  /// Holds an offer id, a value and a CompareType as fields 1 to 3, with no has-flags, so all three
  /// are always written, compared and printed as present.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OfferActionationCountRestriction : pb::GeneratedMessageLite<OfferActionationCountRestriction> {
    
    private static readonly OfferActionationCountRestriction defaultInstance = new OfferActionationCountRestriction();
    
    static OfferActionationCountRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }
    
    private OfferActionationCountRestriction() { }

    /// <summary>
    /// Every field is required here, unlike the optional parameters of the other constructors.
    /// </summary>
    public OfferActionationCountRestriction(int _offerId, int _value, global::Sh.Settings.CompareType _compareType) {
      offerId_ = _offerId;
      value_ = _value;
      compareType_ = _compareType;
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OfferActionationCountRestriction(input, extensionRegistry);
    }
    
    public OfferActionationCountRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
      switch (tag) {
        case 0:
          throw pb::InvalidProtocolBufferException.InvalidTag();
        default: {
          if (pb::WireFormat.IsEndGroupTag(tag)) {
            return;
          }
          ParseUnknownField(input, extensionRegistry, tag);
          break;
        }
        // Tags 8, 16 and 24 are fields 1, 2 and 3, each a varint.
        case 8: {
          input.ReadInt32(out offerId_);
          break;
        }
        case 16: {
          input.ReadInt32(out value_);
          break;
        }
        case 24: {
          // ReadEnum's result is not used because there is no flag to set; compareType_ keeps
          // EQUAL if field 3 never appears.
          input.ReadEnum<global::Sh.Settings.CompareType>(ref compareType_);
          break;
        }
      }
    }
    
    }
    
    public const int ExtFieldNumber = 126;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.OfferActionationCountRestriction> Ext;
    
    public override global::Sh.Settings.OfferActionationCountRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static global::Sh.Settings.OfferActionationCountRestriction DefaultInstance {
      get { return defaultInstance; }
    }
    
    public int OfferId {
      get { return offerId_; }
      private set { offerId_ = value; }
    }
    private int offerId_;
    
    public int Value {
      get { return value_; }
      private set { value_ = value; }
    }
    private int value_;
    
    /// <summary>
    /// Starting value kept when a parsed stream lacks field 3 and held by the private constructor
    /// behind DefaultInstance.
    /// </summary>
    private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.EQUAL;
    public global::Sh.Settings.CompareType CompareType {
      get { return compareType_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, OfferId);
      output.WriteInt32(2, Value);
      output.WriteEnum(3, (int) CompareType, CompareType);
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, OfferId);
      size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
      // OfferId 7 and Value 3 cost 2 bytes each (tag plus one varint byte), and an enum value
      // under 128 costs another 2, giving 6.
      size += pb::CodedOutputStream.ComputeEnumSize(3, (int) CompareType);
      return size;
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      OfferActionationCountRestriction other = obj as OfferActionationCountRestriction;
      if (other == null) {
        return false;
      }
      if (offerId_ != other.offerId_) {
        return false;
      }
      if (value_ != other.value_) {
        return false;
      }
      // Compared directly, with no presence test, since the field has no flag.
      if (compareType_ != other.compareType_) {
        return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offerId", true, offerId_, writer);
      PrintField("value", true, value_, writer);
      PrintField("compareType", true, compareType_, writer);
    }
  }
  
  /// <summary>
  /// Holds one repeated string field, field 1, and nothing else.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClientVersionRestriction : pb::GeneratedMessageLite<ClientVersionRestriction> {
    
    private static readonly ClientVersionRestriction defaultInstance = new ClientVersionRestriction();
    
    static ClientVersionRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }
    
    private ClientVersionRestriction() { 
      versions_ = pb::ReadOnlyCollectionsCache.Get<string>();
    }

    public ClientVersionRestriction(scg::IList<string> _versions = null) {
      // As in the other list constructors, null gives the cached collection and a list is wrapped
      // rather than copied.
      versions_ = _versions == null ? pb::ReadOnlyCollectionsCache.Get<string>() : new sco::ReadOnlyCollection<string>(_versions);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClientVersionRestriction(input, extensionRegistry);
    }
    
    public ClientVersionRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
      switch (tag) {
        case 0:
          throw pb::InvalidProtocolBufferException.InvalidTag();
        default: {
          if (pb::WireFormat.IsEndGroupTag(tag)) {
            return;
          }
          ParseUnknownField(input, extensionRegistry, tag);
          break;
        }
        case 10: {
          // Tag 10 is field 1 length-delimited; the returned string collection replaces versions_.
          versions_= input.ReadStringArray(tag);
          break;
        }
      }
    }
    // When the loop ends normally and no field 1 was seen, versions_ gets the cached collection
    // instead of null.
    if(versions_ == null){ versions_ = pb::ReadOnlyCollectionsCache.Get<string>(); };
    
    }
    
    public const int ExtFieldNumber = 127;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.ClientVersionRestriction> Ext;
    
    public override global::Sh.Settings.ClientVersionRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static global::Sh.Settings.ClientVersionRestriction DefaultInstance {
      get { return defaultInstance; }
    }
    
    
    public bool VersionsNullOrEmpty {
      get { return versions_.Count == 0; }
    }
    private sco::ReadOnlyCollection<string> versions_;
    public sco::ReadOnlyCollection<string> VersionsList {
      get { return versions_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // An empty list writes no bytes at all.
      if(versions_ != null && versions_.Count > 0) {
        output.WriteStringArray(1, versions_);
      }
    }
    
    /// <summary>
    /// Each string adds its UTF-8 bytes plus a length prefix via ComputeStringSizeNoTag. The Count
    /// term adds one tag byte per element, because tag 10 fits in a single byte. For ["1.0", "2.1"]
    /// the total is 4 + 4 + 2 = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      {
        int dataSize = 0;
        foreach (string element in VersionsList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        size += versions_.Count;
      }
      return size;
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      ClientVersionRestriction other = obj as ClientVersionRestriction;
      if (other == null) {
        return false;
      }
      if (versions_ != other.versions_) {
        if(versions_.Count != other.versions_.Count) {
          return false;
        }
        for(int ix=0; ix < versions_.Count; ix++) {
          // Compares string contents in order, so the same versions in a different order are
          // unequal.
          if(versions_[ix] != other.versions_[ix]) {
            return false;
          }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("versions", versions_, writer);
    }
  }
  
  /// <summary>
  /// Holds one int, Offset, as field 1, written unconditionally.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PortalActiveRestriction : pb::GeneratedMessageLite<PortalActiveRestriction> {
    
    private static readonly PortalActiveRestriction defaultInstance = new PortalActiveRestriction();
    
    static PortalActiveRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }
    
    private PortalActiveRestriction() { }

    public PortalActiveRestriction(int _offset) {
      offset_ = _offset;
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PortalActiveRestriction(input, extensionRegistry);
    }
    
    public PortalActiveRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
      switch (tag) {
        case 0:
          throw pb::InvalidProtocolBufferException.InvalidTag();
        default: {
          if (pb::WireFormat.IsEndGroupTag(tag)) {
            return;
          }
          ParseUnknownField(input, extensionRegistry, tag);
          break;
        }
        case 8: {
          // Tag 8 is field 1 as a varint.
          input.ReadInt32(out offset_);
          break;
        }
      }
    }
    
    }
    
    public const int ExtFieldNumber = 128;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.PortalActiveRestriction> Ext;
    
    public override global::Sh.Settings.PortalActiveRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static global::Sh.Settings.PortalActiveRestriction DefaultInstance {
      get { return defaultInstance; }
    }
    
    public int Offset {
      get { return offset_; }
      private set { offset_ = value; }
    }
    private int offset_;
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, Offset);
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      // Offset 5 costs 2 bytes, while any negative Offset costs 11, because negative int32 values
      // take a ten-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, Offset);
      return size;
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      PortalActiveRestriction other = obj as PortalActiveRestriction;
      if (other == null) {
        return false;
      }
      if (offset_ != other.offset_) {
        return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("offset", true, offset_, writer);
    }
  }
  
  /// <summary>
  /// Holds a float modifier as field 1, always written, with an optional CompareType as field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SoulModifierRestriction : pb::GeneratedMessageLite<SoulModifierRestriction> {
    
    private static readonly SoulModifierRestriction defaultInstance = new SoulModifierRestriction();
    
    static SoulModifierRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }
    
    private SoulModifierRestriction() { }

    public SoulModifierRestriction(float _modifier, global::Sh.Settings.CompareType? _compareType = null) {
      modifier_ = _modifier;
      if(_compareType != null) {
        compareType_ = _compareType.Value;
        hasCompareType = true;
      }
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SoulModifierRestriction(input, extensionRegistry);
    }
    
    public SoulModifierRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
      switch (tag) {
        case 0:
          throw pb::InvalidProtocolBufferException.InvalidTag();
        default: {
          if (pb::WireFormat.IsEndGroupTag(tag)) {
            return;
          }
          ParseUnknownField(input, extensionRegistry, tag);
          break;
        }
        // Tag 13 is field 1 with wire type 5, a fixed 32-bit value that ReadFloat decodes; tag 16
        // is field 2 as a varint.
        case 13: {
          input.ReadFloat(out modifier_);
          break;
        }
        case 16: {
          if(input.ReadEnum<global::Sh.Settings.CompareType>(ref compareType_)) {
            hasCompareType = true;
          }
          break;
        }
      }
    }
    
    }
    
    public const int ExtFieldNumber = 129;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.SoulModifierRestriction> Ext;
    
    public override global::Sh.Settings.SoulModifierRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static global::Sh.Settings.SoulModifierRestriction DefaultInstance {
      get { return defaultInstance; }
    }
    
    public float Modifier {
      get { return modifier_; }
      private set { modifier_ = value; }
    }
    private float modifier_;
    
    public bool HasCompareType {
      get { return hasCompareType; }
    }
    private bool hasCompareType;
    /// <summary>
    /// Value reported while field 2 is absent; it is not written unless the flag is set.
    /// </summary>
    private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.LESS_OR_EQUAL;
    public global::Sh.Settings.CompareType CompareType {
      get { return compareType_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteFloat(1, Modifier);
      if (hasCompareType) {
        output.WriteEnum(2, (int) CompareType, CompareType);
      }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      // A float always costs 5 bytes, one tag byte plus four fixed bytes, whatever its value.
      size += pb::CodedOutputStream.ComputeFloatSize(1, Modifier);
      if (hasCompareType) {
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) CompareType);
      }
      return size;
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      SoulModifierRestriction other = obj as SoulModifierRestriction;
      if (other == null) {
        return false;
      }
      // Floats are compared with !=, so a NaN Modifier makes Equals return false even against the
      // same instance, while 0.0 and -0.0 compare equal.
      if (modifier_ != other.modifier_) {
        return false;
      }
      if (hasCompareType != other.hasCompareType || 
         (hasCompareType && !compareType_.Equals(other.compareType_))) {
        return false;
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("modifier", true, modifier_, writer);
      PrintField("compareType", hasCompareType, compareType_, writer);
    }
  }
  
  /// <summary>
  /// Holds a float receive chance as field 1, always written, and a repeated Reward list as field
  /// 2. It declares no extension number, and its static constructor initialises RewardTypes rather
  /// than Restriction.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ProbableRewards : pb::GeneratedMessageLite<ProbableRewards> {
    
    private static readonly ProbableRewards defaultInstance = new ProbableRewards();
    
    static ProbableRewards() {
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }
    
    private ProbableRewards() { 
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
    }

    public ProbableRewards(float _receiveChance, scg::IList<global::Sh.Settings.Reward> _rewards = null) {
      receiveChance_ = _receiveChance;
      // A null list gives the cached collection; a given list is wrapped, so later edits to it
      // show through RewardsList.
      rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(_rewards);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ProbableRewards(input, extensionRegistry);
    }
    
    public ProbableRewards(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
      switch (tag) {
        case 0:
          throw pb::InvalidProtocolBufferException.InvalidTag();
        default: {
          if (pb::WireFormat.IsEndGroupTag(tag)) {
            return;
          }
          ParseUnknownField(input, extensionRegistry, tag);
          break;
        }
        // Tag 13 is field 1 as a fixed 32-bit float; tag 18 is field 2 length-delimited, one
        // Reward message.
        case 13: {
          input.ReadFloat(out receiveChance_);
          break;
        }
        case 18: {
          rewards_= input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
          break;
        }
      }
    }
    // When the loop ends normally and no field 2 was seen, rewards_ gets the cached collection
    // instead of null.
    if(rewards_ == null){ rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>(); };
    
    }
    
    public override global::Sh.Settings.ProbableRewards DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public static global::Sh.Settings.ProbableRewards DefaultInstance {
      get { return defaultInstance; }
    }
    
    public float ReceiveChance {
      get { return receiveChance_; }
      private set { receiveChance_ = value; }
    }
    private float receiveChance_;
    
    public bool RewardsNullOrEmpty {
      get { return rewards_.Count == 0; }
    }
    private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList {
      get { return rewards_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteFloat(1, ReceiveChance);
      // The chance is always written, but an empty reward list adds nothing after it.
      if(rewards_ != null && rewards_.Count > 0) {
        output.WriteMessageArray(2, rewards_);
      }
    }
    
    private int CalcSerializedSize() {
      int size = 0;
      // A chance plus two rewards with 3-byte bodies gives 5 + (1 + 1 + 3) * 2 = 15 bytes.
      size += pb::CodedOutputStream.ComputeFloatSize(1, ReceiveChance);
      if(rewards_ != null) {
        foreach(global::Sh.Settings.Reward element in rewards_) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      return size;
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      ProbableRewards other = obj as ProbableRewards;
      if (other == null) {
        return false;
      }
      // Uses float !=, so a NaN chance never compares equal, even to itself.
      if (receiveChance_ != other.receiveChance_) {
        return false;
      }
      // A shared collection reference skips the loop; otherwise rewards are compared pairwise in
      // order with Reward.Equals.
      if (rewards_ != other.rewards_) {
        if(rewards_.Count != other.rewards_.Count) {
          return false;
        }
        for(int ix=0; ix < rewards_.Count; ix++) {
          if(!rewards_[ix].Equals(other.rewards_[ix])) {
            return false;
          }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("receiveChance", true, receiveChance_, writer);
      PrintField("rewards", rewards_, writer);
    }
  }
  
  #endregion
  
}
