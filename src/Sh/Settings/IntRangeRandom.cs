/*
 * Combines two optional IntRange messages, min and max, into a protocol buffer lite message with
 * fields 1 and 2, so each end of the pair is itself a range. Parsing hands each length-delimited
 * field to IntRange's own parser. The write, size, equality and print methods treat a null field
 * as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class IntRangeRandom : pb::GeneratedMessageLite<IntRangeRandom> {
    private static readonly IntRangeRandom defaultInstance = new IntRangeRandom();
    /// <summary>
    /// Reading Abilities.Descriptor forces that class's static initializer to run before this type
    /// is first used; the result of the comparison is discarded.
    /// </summary>
    static IntRangeRandom() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Null when not set; a stream without tag 10 or 18 leaves the matching field null.
    /// </summary>
    private global::Sh.Settings.IntRange min_;
    private global::Sh.Settings.IntRange max_;

    private IntRangeRandom() {
    }

    public IntRangeRandom(
        global::Sh.Settings.IntRange min = null,
        global::Sh.Settings.IntRange max = null) {
      this.min_ = min;
      this.max_ = max;
    }

    public IntRangeRandom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 and tag 18 is field 2, both length-delimited; a second copy of a tag
          // replaces the first.
          case 10: { min_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
          case 18: { max_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new IntRangeRandom(input, extensionRegistry);
    }

    public static IntRangeRandom DefaultInstance { get { return defaultInstance; } }
    public override IntRangeRandom DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.IntRange Min { get { return min_; } }
    public global::Sh.Settings.IntRange Max { get { return max_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null end writes nothing, so both ends unset give an empty message of 0 bytes.
      if (min_ != null) { output.WriteMessage(1, min_); }
      if (max_ != null) { output.WriteMessage(2, max_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: a min of IntRange(3, 10), which is 4 bytes by itself, adds 1 tag byte + 1 length
      // byte + 4 = 6 bytes, and a null max adds nothing.
      if (min_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, min_); }
      if (max_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, max_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      IntRangeRandom other = obj as IntRangeRandom;
      if (other == null) return false;
      // object.Equals treats two nulls as equal and otherwise falls through to IntRange.Equals,
      // which compares both bounds.
      if (!object.Equals(min_, other.min_)) return false;
      if (!object.Equals(max_, other.max_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("min", min_ != null, min_, writer);
      PrintField("max", max_ != null, max_, writer);
    }
  }
}

#endregion Designer generated code
