/*
 * Wraps one optional FloatRange message as field 1, so the range is either absent (null) or
 * present with its own min and max. Parsing hands the nested bytes to FloatRange through
 * ReadMessage. WriteTo, CalcSerializedSize and PrintTo all skip the field when it is null, which
 * gives a zero-byte encoding.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FloatRandom : pb::GeneratedMessageLite<FloatRandom> {
    private static readonly FloatRandom defaultInstance = new FloatRandom();
    /// <summary>
    /// Reading Abilities.Descriptor runs that class's static initialization before this type's
    /// members are used. The comparison result itself is discarded.
    /// </summary>
    static FloatRandom() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private global::Sh.Settings.FloatRange valueRange_;

    private FloatRandom() {
    }

    public FloatRandom(
        global::Sh.Settings.FloatRange valueRange = null) {
      this.valueRange_ = valueRange;
    }

    public FloatRandom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. A second occurrence replaces the first range by
          // assignment.
          case 10: { valueRange_ = input.ReadMessage(global::Sh.Settings.FloatRange.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FloatRandom(input, extensionRegistry);
    }

    public static FloatRandom DefaultInstance { get { return defaultInstance; } }
    public override FloatRandom DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.FloatRange ValueRange { get { return valueRange_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (valueRange_ != null) { output.WriteMessage(1, valueRange_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A present range adds its tag, a length prefix and its body. A FloatRange always has a
      // 10-byte body, so this gives 1 + 1 + 10 = 12 bytes.
      if (valueRange_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, valueRange_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FloatRandom other = obj as FloatRandom;
      if (other == null) return false;
      // object.Equals makes two absent ranges equal and otherwise defers to FloatRange.Equals.
      if (!object.Equals(valueRange_, other.valueRange_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("value_range", valueRange_ != null, valueRange_, writer);
    }
  }
}

#endregion Designer generated code
