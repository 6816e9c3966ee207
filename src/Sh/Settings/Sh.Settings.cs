/*
 * Defines protocol-buffer messages for settings that are read-only from outside.
 * ChildStatInheritance holds a range and a list of ProfessionInheritance entries, each with an
 * optional UnitStat and a list of Distribution part/weight pairs; WishSettings holds three ranges
 * and a list size. Each message is built either from values or by reading a coded stream tag by
 * tag, and it writes itself back under the same field numbers. SerializedSize recomputes the byte
 * count on every access. Each static constructor touches a descriptor so that descriptor's type is
 * initialised first.
 */
namespace Sh.Settings {
  using pb = global::Google.ProtocolBuffers;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChildStatInheritance : Google.ProtocolBuffers.GeneratedMessageLite<ChildStatInheritance> {
    /// <summary>
    /// Shared instance made by the private constructor, with a null range and the default
    /// professions collection; DefaultInstance and DefaultInstanceForType both return it.
    /// </summary>
    private static readonly ChildStatInheritance defaultInstance = new ChildStatInheritance();
    /// <summary>
    /// Field 1 stays null in the default instance, or when the stream carries no tag 10, and
    /// WriteTo then leaves it out.
    /// </summary>
    private IntRange throneRoomRange_;
    /// <summary>
    /// Field 2 starts as the collection from ReadOnlyCollectionsCache, so the members that use
    /// Count work even when no professions were read.
    /// </summary>
    private System.Collections.ObjectModel.ReadOnlyCollection<Types.ProfessionInheritance> professions_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Types.ProfessionInheritance>();
    private ChildStatInheritance() { }
    /// <summary>
    /// The caller's list is wrapped by ReadOnlyCollection, not copied, so later changes to that
    /// list show through; a null list gives the cached default collection instead.
    /// </summary>
    public ChildStatInheritance(IntRange _throneRoomRange, global::System.Collections.Generic.IList<Types.ProfessionInheritance> _professions = null) {
      throneRoomRange_ = _throneRoomRange;
      professions_ = _professions == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Types.ProfessionInheritance>() : new System.Collections.ObjectModel.ReadOnlyCollection<Types.ProfessionInheritance>(_professions);
    }
    /// <summary>
    /// Reads tags until ReadTag reports the end of input. Each raw tag is the field number times 8
    /// plus the wire type, so 10 is field 1 and 18 is field 2, both length-delimited.
    /// </summary>
    public ChildStatInheritance(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 cannot encode any field, so the stream is rejected with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns at once, before the null check after the loop; any other
            // unrecognised tag goes to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: {
            throneRoomRange_ = input.ReadMessage<IntRange>(IntRange.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            // The result of ReadMessageArray replaces whatever list was held before.
            professions_ = input.ReadMessageArray<Types.ProfessionInheritance>(tag, Types.ProfessionInheritance.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // Replaces a null result with the default collection so that ProfessionsNullOrEmpty and
      // Equals can read Count.
      if (professions_ == null) {
        professions_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Types.ProfessionInheritance>();
      }
    }
    
    /// <summary>
    /// Reads UnitSettings.Descriptor and discards the comparison, so UnitSettings' static
    /// initialisation has run before this type is used.
    /// </summary>
    static ChildStatInheritance() {
      object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
    }
    
    /// <summary>
    /// Parses a new instance from the stream and leaves this instance unchanged.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return new ChildStatInheritance(input, extensionRegistry);
    }
    
    public static ChildStatInheritance DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChildStatInheritance DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// May be null, as in the default instance or when field 1 was absent from the stream.
    /// </summary>
    public IntRange ThroneRoomRange {
      get { return throneRoomRange_; }
    }
    /// <summary>
    /// Only checks Count, so it relies on the constructors having set professions_ to a collection.
    /// </summary>
    public bool ProfessionsNullOrEmpty {
      get { return professions_.Count == 0; }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<Types.ProfessionInheritance> ProfessionsList {
      get { return professions_; }
    }
    
    /// <summary>
    /// Field 1 is written only when a range is set, and field 2 only when the list has elements, so
    /// an empty list costs no bytes and reads back as the default collection.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      if (throneRoomRange_ != null) {
        output.WriteMessage(1, throneRoomRange_);
      }
      if (professions_ != null && professions_.Count > 0) {
        output.WriteMessageArray<Types.ProfessionInheritance>(2, professions_);
      }
    }
    
    /// <summary>
    /// Nothing is cached, so each access walks the whole professions list again.
    /// </summary>
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    /// <summary>
    /// Sums the same fields WriteTo emits. ComputeMessageSize counts the tag byte, the length
    /// varint and the body, so a 5-byte range adds 1 + 1 + 5 = 7, and two 3-byte professions add 2
    /// × (1 + 1 + 3) = 10.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (throneRoomRange_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, throneRoomRange_);
      }
      if (professions_ != null) {
        foreach (Types.ProfessionInheritance element in ProfessionsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, so equal messages always share a hash, as Equals requires.
    /// </summary>
    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }

    /// <summary>
    /// Two messages are equal when object.Equals matches the ranges, which makes two nulls equal,
    /// and the professions match element by element in order, so [A, B] differs from [B, A].
    /// </summary>
    public override bool Equals(object obj) {
      ChildStatInheritance other = obj as ChildStatInheritance;
      if (other == null) return false;
      if (!object.Equals(throneRoomRange_, other.throneRoomRange_)) return false;
      if(professions_.Count != other.professions_.Count) return false;
      for (int ix = 0; ix < professions_.Count; ix++) {
        if(!professions_[ix].Equals(other.professions_[ix])) return false;
      }
      return true;
    }
    
    /// <summary>
    /// The range is printed with a presence flag of true whether or not it is set.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("throneRoomRange", true, throneRoomRange_, writer);
      PrintField("professions", professions_, writer);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Distribution : Google.ProtocolBuffers.GeneratedMessageLite<Distribution> {
        /// <summary>
        /// Shared instance with part 0 and weight 0.
        /// </summary>
        private static readonly Distribution defaultInstance = new Distribution();
        private float part_;
        private int weight_;
        private Distribution() { }
        public Distribution(float _part, int _weight) {
          part_ = _part;
          weight_ = _weight;
        }
        /// <summary>
        /// Tag 13 is field 1 as a fixed 32-bit float, and tag 16 is field 2 as a varint. Fields
        /// missing from the stream keep their zero values, and no presence is tracked.
        /// </summary>
        public Distribution(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 13: {
                input.ReadFloat(out part_);
                break;
              }
              case 16: {
                input.ReadInt32(out weight_);
                break;
              }
            }
          }
        }
        
        /// <summary>
        /// Forces UnitSettings' static initialisation before this type is used, as the outer
        /// message does.
        /// </summary>
        static Distribution() {
          object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
        }
        
        public override pb::IMessageLite Create(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
          return new Distribution(input, extensionRegistry);
        }
        
        public static Distribution DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override Distribution DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        public float Part {
          get { return part_; }
          private set { part_ = value; }
        }
        public int Weight {
          get { return weight_; }
          private set { weight_ = value; }
        }
        
        /// <summary>
        /// Both fields are always written, zeros included, because this message keeps no presence
        /// flags.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          output.WriteFloat(1, Part);
          output.WriteInt32(2, Weight);
        }
        
        public override int SerializedSize {
          get {
            return CalcSerializedSize();
          }
        }
        /// <summary>
        /// A float always costs 1 tag byte plus 4 bytes, and an int32 costs 1 tag byte plus its
        /// varint. Weight 100 gives 5 + 2 = 7 bytes, while weight -1 is sign-extended to a 10-byte
        /// varint, giving 5 + 11 = 16.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          {
            size += pb::CodedOutputStream.ComputeFloatSize(1, Part);
          }
          {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Weight);
          }
          return size;
        }

        /// <summary>
        /// Constant hash, as in the other messages here.
        /// </summary>
        public override int GetHashCode() {
          int hash = 0;
          return hash;
        }

        /// <summary>
        /// Part is compared with the float != operator and weight by value; no other state takes
        /// part.
        /// </summary>
        public override bool Equals(object obj) {
          Distribution other = obj as Distribution;
          if (other == null) return false;
          if (part_ != other.part_) return false;
          if (!weight_.Equals(other.weight_)) return false;
          return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("part", true, part_, writer);
          PrintField("weight", true, weight_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ProfessionInheritance : Google.ProtocolBuffers.GeneratedMessageLite<ProfessionInheritance> {
        private static readonly ProfessionInheritance defaultInstance = new ProfessionInheritance();
        /// <summary>
        /// Records whether field 1 was supplied, because type_ alone cannot tell an explicit
        /// default enum value from an unset one.
        /// </summary>
        private bool hasType;
        private UnitStat type_;
        private System.Collections.ObjectModel.ReadOnlyCollection<Distribution> distributions_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Distribution>();
        private ProfessionInheritance() { }
        /// <summary>
        /// A null _type leaves hasType false, so WriteTo leaves out field 1. A null list gives the
        /// cached default collection; any other list is wrapped without being copied.
        /// </summary>
        public ProfessionInheritance(UnitStat? _type = null, global::System.Collections.Generic.IList<Distribution> _distributions = null) {
          if (_type.HasValue) {
            type_ = _type.Value;
            hasType = true;
          }
          distributions_ = _distributions == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Distribution>() : new System.Collections.ObjectModel.ReadOnlyCollection<Distribution>(_distributions);
        }
        /// <summary>
        /// Tag 8 is field 1 as a varint enum, and tag 18 is field 2 as length-delimited messages;
        /// tag 0, end-group and unknown tags are handled as in the outer parser.
        /// </summary>
        public ProfessionInheritance(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: {
                // hasType is set only when ReadEnum reports success, so a failed read leaves the
                // message without a type.
                if (input.ReadEnum<UnitStat>(ref type_)) {
                  hasType = true;
                }
                break;
              }
              case 18: {
                distributions_ = input.ReadMessageArray<Distribution>(tag, Distribution.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }
          // Same null guard as in ChildStatInheritance, so the members that use Count keep
          // working.
          if (distributions_ == null) {
            distributions_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Distribution>();
          }
        }
        
        static ProfessionInheritance() {
          object.ReferenceEquals(global::Sh.Settings.UnitSettings.Descriptor, null);
        }
        
        public override pb::IMessageLite Create(pb::ICodedInputStream input,
            pb::ExtensionRegistry extensionRegistry) {
          return new ProfessionInheritance(input, extensionRegistry);
        }
        
        public static ProfessionInheritance DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override ProfessionInheritance DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        public bool HasType {
          get { return hasType; }
        }
        /// <summary>
        /// Holds the default enum value when HasType is false, so callers should check HasType
        /// first.
        /// </summary>
        public UnitStat Type {
          get { return type_; }
        }
        public bool DistributionsNullOrEmpty {
          get { return distributions_.Count == 0; }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<Distribution> DistributionsList {
          get { return distributions_; }
        }
        
        /// <summary>
        /// Field 1 is written as its numeric enum value only when hasType is set, and field 2 only
        /// when the list is non-empty.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          if (hasType) {
            output.WriteEnum(1, (int)Type, Type);
          }
          if (distributions_ != null && distributions_.Count > 0) {
            output.WriteMessageArray<Distribution>(2, distributions_);
          }
        }
        
        public override int SerializedSize {
          get {
            return CalcSerializedSize();
          }
        }
        /// <summary>
        /// Mirrors WriteTo. An enum value such as 3 costs 1 tag byte plus a 1-byte varint, 2 bytes
        /// in all, and each distribution adds its tag, its length and its body.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          if (hasType) {
            size += pb::CodedOutputStream.ComputeEnumSize(1, (int)Type);
          }
          if (distributions_ != null) {
            foreach (Distribution element in distributions_) {
              size += pb::CodedOutputStream.ComputeMessageSize(2, element);
            }
          }
          return size;
        }

        public override int GetHashCode() {
          int hash = 0;
          return hash;
        }

        /// <summary>
        /// The types must both be absent, or both present and equal. The list loop is skipped when
        /// both sides hold the same collection object, such as the shared default.
        /// </summary>
        public override bool Equals(object obj) {
          ProfessionInheritance other = obj as ProfessionInheritance;
          if (other == null) return false;
          if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
          if (distributions_ != other.distributions_) {
            if (distributions_.Count != other.distributions_.Count) return false;
            for (int ix = 0; ix < distributions_.Count; ix++) {
              if (!distributions_[ix].Equals(other.distributions_[ix])) return false;
            }
          }
          return true;
        }
        
        /// <summary>
        /// The type is printed with hasType as its presence flag.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("type", hasType, type_, writer);
          PrintField("distributions", distributions_, writer);
        }
      }
    }
    
  }
  
  /// <summary>
  /// Message with three IntRange fields, each written only when set, and an int field that is
  /// always serialised.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class WishSettings : Google.ProtocolBuffers.GeneratedMessageLite<WishSettings> {
    /// <summary>
    /// Shared instance whose ranges are all null and whose list size is 0.
    /// </summary>
    private static readonly WishSettings defaultInstance = new WishSettings();
    private IntRange throneRoomGradeRange_;
    private int wishEntriesListSize_;
    private IntRange idleDuration_;
    private IntRange busyDuration_;
    private WishSettings() {
    }

    /// <summary>
    /// Values are stored as given; null ranges are allowed and WriteTo leaves them out.
    /// </summary>
    public WishSettings(IntRange _throneRoomGradeRange, int _wishEntriesListSize, IntRange _idleDuration, IntRange _busyDuration) {
      throneRoomGradeRange_ = _throneRoomGradeRange;
      wishEntriesListSize_ = _wishEntriesListSize;
      idleDuration_ = _idleDuration;
      busyDuration_ = _busyDuration;
    }
    /// <summary>
    /// Tags 10, 26 and 34 are fields 1, 3 and 4 as length-delimited IntRange messages, and tag 16
    /// is field 2 as a varint. A repeated tag overwrites the earlier value.
    /// </summary>
    public WishSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: {
            throneRoomGradeRange_ = input.ReadMessage<IntRange>(IntRange.DefaultInstance, extensionRegistry);
            break;
          }
          case 16: {
            input.ReadInt32(out wishEntriesListSize_);
            break;
          }
          case 26: {
            idleDuration_ = input.ReadMessage<IntRange>(IntRange.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            busyDuration_ = input.ReadMessage<IntRange>(IntRange.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Forces the static initialisation of Proto.Wish before this type is used.
    /// </summary>
    static WishSettings() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Wish.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input,
        pb::ExtensionRegistry extensionRegistry) {
      return new WishSettings(input, extensionRegistry);
    }
    
    public static WishSettings DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override WishSettings DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    public IntRange ThroneRoomGradeRange {
      get { return throneRoomGradeRange_; }
    }
    public int WishEntriesListSize {
      get { return wishEntriesListSize_; }
      private set { wishEntriesListSize_ = value; }
    }
    public IntRange IdleDuration {
      get { return idleDuration_; }
    }
    public IntRange BusyDuration {
      get { return busyDuration_; }
    }
    
    /// <summary>
    /// The list size is written even when it is 0, while each range is written only if it is set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      if (throneRoomGradeRange_ != null) {
        output.WriteMessage(1, throneRoomGradeRange_);
      }
      output.WriteInt32(2, WishEntriesListSize);
      if (idleDuration_ != null) {
        output.WriteMessage(3, idleDuration_);
      }
      if (busyDuration_ != null) {
        output.WriteMessage(4, busyDuration_);
      }
    }
    
    public override int SerializedSize {
      get {
        return CalcSerializedSize();
      }
    }
    /// <summary>
    /// For the default instance only field 2 counts: ComputeInt32Size(2, 0) is 1 tag byte plus a
    /// 1-byte zero, so the size is 2.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (throneRoomGradeRange_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, throneRoomGradeRange_);
      }
      size += pb::CodedOutputStream.ComputeInt32Size(2, WishEntriesListSize);
      if (idleDuration_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, idleDuration_);
      }
      if (busyDuration_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, busyDuration_);
      }
      return size;
    }

    /// <summary>
    /// Constant hash, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 0;
      return hash;
    }

    /// <summary>
    /// Compares field by field; object.Equals makes two null ranges equal and a null range unequal
    /// to a non-null one.
    /// </summary>
    public override bool Equals(object obj) {
      WishSettings other = obj as WishSettings;
      if (other == null) return false;
      if (!object.Equals(throneRoomGradeRange_, other.throneRoomGradeRange_)) return false;
      if (!wishEntriesListSize_.Equals(other.wishEntriesListSize_)) return false;
      if (!object.Equals(idleDuration_, other.idleDuration_)) return false;
      if (!object.Equals(busyDuration_, other.busyDuration_)) return false;
      return true;
    }
    
    /// <summary>
    /// All four fields are printed with a presence flag of true.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("throneRoomGradeRange", true, throneRoomGradeRange_, writer);
      PrintField("wishEntriesListSize", true, wishEntriesListSize_, writer);
      PrintField("idleDuration", true, idleDuration_, writer);
      PrintField("busyDuration", true, busyDuration_, writer);
    }
  }
  
}
