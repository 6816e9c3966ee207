/*
 * Holds one damage entry from settings data: a damage type plus an optional plain value range and
 * an optional random value range, as protobuf fields 1 to 3. The stream constructor decodes fields
 * by tag, and WriteTo encodes them in field order. CalcSerializedSize must count exactly the bytes
 * WriteTo emits. Instances cannot change once built, and the shared DefaultInstance serves as the
 * prototype that enclosing messages pass when parsing this type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class VariableDamage : pb::GeneratedMessageLite<VariableDamage> {
    private static readonly VariableDamage defaultInstance = new VariableDamage();
    /// <summary>
    /// Reading Abilities.Descriptor makes sure the Abilities type is initialized whenever this type
    /// is; the result of the comparison is discarded.
    /// </summary>
    static VariableDamage() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Starts at UNKNOWN_DAMAGE, which is also what a parsed message keeps when field 1 is absent.
    /// </summary>
    private global::Sh.Settings.DamageType type_ = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE;
    private global::Sh.Settings.IntRange valueRange_;
    private global::Sh.Settings.IntRangeRandom valueRangeRandom_;

    private VariableDamage() {
    }

    public VariableDamage(
        global::Sh.Settings.DamageType type = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE,
        global::Sh.Settings.IntRange valueRange = null,
        global::Sh.Settings.IntRangeRandom valueRangeRandom = null) {
      this.type_ = type;
      this.valueRange_ = valueRange;
      this.valueRangeRandom_ = valueRangeRandom;
    }

    public VariableDamage(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // A tag is the field number times eight plus the wire type: 8 is field 1 as a varint, and 18
      // and 26 are fields 2 and 3 as length-delimited messages.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 never occurs in valid protobuf input, so parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadEnum(ref type_); break; }
          // A second field 2 in the input replaces the earlier range rather than merging with it.
          case 18: { valueRange_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
          case 26: { valueRangeRandom_ = input.ReadMessage(global::Sh.Settings.IntRangeRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new VariableDamage(input, extensionRegistry);
    }

    public static VariableDamage DefaultInstance { get { return defaultInstance; } }
    public override VariableDamage DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.DamageType Type { get { return type_; } }
    public global::Sh.Settings.IntRange ValueRange { get { return valueRange_; } }
    public bool HasValueRangeRandom { get { return valueRangeRandom_ != null; } }
    public global::Sh.Settings.IntRangeRandom ValueRangeRandom { get { return valueRangeRandom_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The type is always written, even when it is UNKNOWN_DAMAGE; the two ranges are written
      // only when set.
      output.WriteEnum(1, (int) type_, type_);
      if (valueRange_ != null) { output.WriteMessage(2, valueRange_); }
      if (valueRangeRandom_ != null) { output.WriteMessage(3, valueRangeRandom_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Mirrors WriteTo branch for branch; if the two disagreed, the length prefix written for
      // this message inside an enclosing one would be wrong.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      if (valueRange_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, valueRange_); }
      if (valueRangeRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, valueRangeRandom_); }
      return size;
    }

    /// <summary>
    /// A constant hash keeps equal instances hashing alike, whatever Equals compares.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      VariableDamage other = obj as VariableDamage;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // object.Equals treats two missing ranges as equal and a missing range as different from a
      // present one.
      if (!object.Equals(valueRange_, other.valueRange_)) return false;
      if (!object.Equals(valueRangeRandom_, other.valueRangeRandom_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The type is always printed; each range is printed only when set.
      PrintField("type", true, type_, writer);
      PrintField("value_range", valueRange_ != null, valueRange_, writer);
      PrintField("value_range_random", valueRangeRandom_ != null, valueRangeRandom_, writer);
    }
  }
}

#endregion Designer generated code
