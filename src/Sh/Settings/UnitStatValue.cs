/*
 * Holds a UnitStat type and its float value as an immutable protocol buffer message. Neither field
 * has a presence test. So WriteTo always emits both and CalcSerializedSize always counts both, and
 * the size varies only with the enum's varint length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitStatValue : pb::GeneratedMessageLite<UnitStatValue> {
    private static readonly UnitStatValue defaultInstance = new UnitStatValue();

    private global::Sh.Settings.UnitStat type_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;
    private float value_;

    private UnitStatValue() {
    }

    public UnitStatValue(
        global::Sh.Settings.UnitStat type = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT,
        float value = 0F) {
      this.type_ = type;
      this.value_ = value;
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint enum. Tag 21 is field 2 as a fixed 32-bit value (2 &lt;&lt; 3 |
    /// 5), so the float is read as four raw bytes rather than as a varint.
    /// </summary>
    public UnitStatValue(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref type_); break; }
          case 21: { input.ReadFloat(out value_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitStatValue(input, extensionRegistry);
    }

    public static UnitStatValue DefaultInstance { get { return defaultInstance; } }
    public override UnitStatValue DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.UnitStat Type { get { return type_; } }
    public float Value { get { return value_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteEnum(1, (int) type_, type_);
      output.WriteFloat(2, value_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      // A float always takes 1 tag byte plus 4 data bytes, 5 in all, whatever its value.
      size += pb::CodedOutputStream.ComputeFloatSize(2, value_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      UnitStatValue other = obj as UnitStatValue;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // Uses float.Equals, under which NaN equals NaN, unlike the == operator.
      if (!value_.Equals(other.value_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("value", true, value_, writer);
    }
  }
}

#endregion Designer generated code
