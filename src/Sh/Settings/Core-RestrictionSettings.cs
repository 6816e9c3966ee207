/*
 * Defines two immutable protocol buffer lite messages that hold restriction settings. One holds a
 * single int MinAge; the other holds an int Time paired with a CompareType. Each can be built from
 * values through its public constructor, or by the stream constructor, which walks the wire tags
 * and fills the matching private field. No field changes after construction. WriteTo and
 * CalcSerializedSize visit the same fields in the same order, so the reported size matches the
 * bytes written. Both classes name the field number under which they extend Restriction.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace Sh.Settings {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitAgeRestriction : pb::GeneratedMessageLite<UnitAgeRestriction> {
    /// <summary>
    /// Single instance built by the private constructor, so MinAge is 0; DefaultInstance and
    /// DefaultInstanceForType both return it.
    /// </summary>
    private static readonly UnitAgeRestriction defaultInstance = new UnitAgeRestriction();
    private UnitAgeRestriction() { }
    public UnitAgeRestriction(int _minAge) {
      minAge_ = _minAge;
    }

    /// <summary>
    /// Reads fields until ReadTag reports no more tags. A tag is the field number shifted left
    /// three bits plus the wire type, so 8 is field 1 as a varint. Tag 0 is rejected, an end-group
    /// tag ends the message early, and any other tag is handed to ParseUnknownField. A repeated
    /// field 1 overwrites the earlier value.
    /// </summary>
    public UnitAgeRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out minAge_);
            break;
          }
        }
      }
    }
    /// <summary>
    /// The comparison result is discarded; touching Restriction's Descriptor makes that class run
    /// its static initialization before this type is first used.
    /// </summary>
    static UnitAgeRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitAgeRestriction(input, extensionRegistry);
    }
    public static UnitAgeRestriction DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.Settings.UnitAgeRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    /// <summary>
    /// Extension handle typed to attach this message to Restriction under ExtFieldNumber, 102.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.UnitAgeRestriction> Ext;
    public const int ExtFieldNumber = 102;

    private int minAge_;

    public int MinAge {
      get { return minAge_; }
      private set { minAge_ = value; }
    }
    /// <summary>
    /// Field 1 is written even when MinAge is 0, so every serialized form carries it.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteInt32(1, MinAge);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// Tag byte plus the varint of the value: MinAge 18 costs 1 + 1 = 2 bytes, 300 costs 1 + 2 = 3,
    /// and a negative value is sign-extended to a ten-byte varint, giving 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, MinAge);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which keeps equal instances on equal hash codes as Equals
    /// requires.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Null or a different type gives false; otherwise only minAge_ decides.
    /// </summary>
    public override bool Equals(object obj) {
      global::Sh.Settings.UnitAgeRestriction other = obj as global::Sh.Settings.UnitAgeRestriction;
      if (other == null) {
        return false;
      }

      if (minAge_ != other.minAge_) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("minAge", true, minAge_, writer);
    }

  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LastLoginTimeRestriction : pb::GeneratedMessageLite<LastLoginTimeRestriction> {
    private static readonly LastLoginTimeRestriction defaultInstance = new LastLoginTimeRestriction();
    private LastLoginTimeRestriction() { }
    public LastLoginTimeRestriction(int _time, global::Sh.Settings.CompareType _compareType) {
      time_ = _time;
      compareType_ = _compareType;
    }

    /// <summary>
    /// Same tag loop as UnitAgeRestriction: tag 8 is field 1 (time) and tag 16 is field 2
    /// (compareType), both varints; an absent time stays 0.
    /// </summary>
    public LastLoginTimeRestriction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out time_);
            break;
          }
          case 16: {
            // ReadEnum takes compareType_ by ref, and the field initializer has already set it to
            // EQUAL before this body runs, so a message without tag 16 keeps EQUAL.
            input.ReadEnum(ref compareType_);
            break;
          }
        }
      }
    }
    static LastLoginTimeRestriction() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Restriction.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LastLoginTimeRestriction(input, extensionRegistry);
    }
    public static LastLoginTimeRestriction DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.Settings.LastLoginTimeRestriction DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    public static pb::GeneratedExtensionLite<global::Sh.Settings.Restriction, global::Sh.Settings.LastLoginTimeRestriction> Ext;
    /// <summary>
    /// Extends Restriction under field 112, distinct from the 102 used by UnitAgeRestriction.
    /// </summary>
    public const int ExtFieldNumber = 112;

    private int time_;

    public int Time {
      get { return time_; }
      private set { time_ = value; }
    }

    /// <summary>
    /// Starts as EQUAL for every constructor that does not set it, including the private one behind
    /// DefaultInstance.
    /// </summary>
    private global::Sh.Settings.CompareType compareType_ = global::Sh.Settings.CompareType.EQUAL;

    public global::Sh.Settings.CompareType CompareType {
      get { return compareType_; }
    }
    /// <summary>
    /// Both fields are written unconditionally, in field-number order, matching what
    /// CalcSerializedSize counts.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteInt32(1, Time);
      output.WriteEnum(2, (int) CompareType, CompareType);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, Time);
      // Enum size is the tag byte plus the varint of the enum's int value, so any value from 0 to
      // 127 costs 2 bytes.
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) CompareType);
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Both time_ and compareType_ must match; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      global::Sh.Settings.LastLoginTimeRestriction other = obj as global::Sh.Settings.LastLoginTimeRestriction;
      if (other == null) {
        return false;
      }

      if (time_ != other.time_) return false;
      if (compareType_ != other.compareType_) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", true, time_, writer);
      PrintField("compareType", true, compareType_, writer);
    }

  }
  #endregion
  
}
