/*
 * Holds a list of resource amounts. Each ResourceValue pairs a ResourceType with a fixed integer
 * value and an optional IntRange in valueRandom_. The outer message only wraps the list in field
 * 1. Parsing hands ResourceValue.DefaultInstance to the stream so that its Create override builds
 * each entry, and each entry parses its IntRange the same way. The constructors replace a missing
 * list with the cached empty collection, and WriteTo, CalcSerializedSize and Equals then use it
 * directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Resources : pb::GeneratedMessageLite<Resources> {
    private static readonly Resources defaultInstance = new Resources();

    /// <summary>
    /// Callers see the list as read-only, so entries can only be supplied through a constructor.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Resources.Types.ResourceValue> values_;

    private Resources() {
      values_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Resources.Types.ResourceValue>();
    }

    public Resources(
        scg::IList<global::Sh.Settings.Resources.Types.ResourceValue> values = null) {
      // Wraps the given list without copying it, so the caller's later edits to that list are
      // visible through ValuesList.
      this.values_ = values == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Resources.Types.ResourceValue>() : new sco::ReadOnlyCollection<global::Sh.Settings.Resources.Types.ResourceValue>(values);
    }

    public Resources(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 10 is field 1, length-delimited: (1 << 3) | 2. The result of ReadMessageArray is
        // assigned to values_, replacing its previous contents instead of appending to them.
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
          case 10: { values_ = input.ReadMessageArray<global::Sh.Settings.Resources.Types.ResourceValue>(tag, global::Sh.Settings.Resources.Types.ResourceValue.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not run the parameterless one's initialization, so values_ starts
      // out null. When the input has no tag 10, this supplies the cached empty collection.
      if (values_ == null) {
        values_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Resources.Types.ResourceValue>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Resources(input, extensionRegistry);
    }

    public static Resources DefaultInstance { get { return defaultInstance; } }
    public override Resources DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ResourceValue : pb::GeneratedMessageLite<ResourceValue> {
        private static readonly ResourceValue defaultInstance = new ResourceValue();

        /// <summary>
        /// MANA is the initial value, so a parsed entry without tag 8 reports Type MANA.
        /// </summary>
        private global::Sh.Settings.ResourceType type_ = global::Sh.Settings.ResourceType.MANA;
        private int value_;
        private global::Sh.Settings.IntRange valueRandom_;

        private ResourceValue() {
        }

        public ResourceValue(
            global::Sh.Settings.ResourceType type = global::Sh.Settings.ResourceType.MANA,
            int value = 0,
            global::Sh.Settings.IntRange valueRandom = null) {
          this.type_ = type;
          this.value_ = value;
          this.valueRandom_ = valueRandom;
        }

        public ResourceValue(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            // Tag 8 is field 1, a varint. Tag 16 is field 2, a varint: (2 << 3) | 0. Tag 26 is
            // field 3, length-delimited: (3 << 3) | 2.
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
              case 16: { input.ReadInt32(out value_); break; }
              case 26: { valueRandom_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ResourceValue(input, extensionRegistry);
        }

        public static ResourceValue DefaultInstance { get { return defaultInstance; } }
        public override ResourceValue DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.ResourceType Type { get { return type_; } }
        public int Value { get { return value_; } }
        /// <summary>
        /// Only null marks the range as absent. value_ has no such flag and is 0 when absent.
        /// </summary>
        public bool HasValueRandom { get { return valueRandom_ != null; } }
        public global::Sh.Settings.IntRange ValueRandom { get { return valueRandom_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteEnum(1, (int) type_, type_);
          // Type and value are written unconditionally, so a zero value still takes two bytes: tag
          // 16 and a single 0 byte.
          output.WriteInt32(2, value_);
          if (valueRandom_ != null) { output.WriteMessage(3, valueRandom_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, value_);
          // With value_ 7 and no range, an entry costs the enum field's tag and varint plus 2
          // bytes for field 2.
          if (valueRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, valueRandom_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ResourceValue other = obj as ResourceValue;
          if (other == null) return false;
          if (!type_.Equals(other.type_)) return false;
          if (!value_.Equals(other.value_)) return false;
          // A null range on one side and a non-null range on the other compare unequal. Two
          // non-null ranges defer to IntRange.Equals.
          if (!object.Equals(valueRandom_, other.valueRandom_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("type", true, type_, writer);
          PrintField("value", true, value_, writer);
          PrintField("value_random", valueRandom_ != null, valueRandom_, writer);
        }
      }

    }
    #endregion

    public bool ValuesNullOrEmpty { get { return values_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Resources.Types.ResourceValue> ValuesList { get { return values_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, so a Resources with no values serializes to zero bytes.
      if (values_.Count > 0) { output.WriteMessageArray(1, values_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums each entry's tag byte, length prefix and body. This must stay in step with WriteTo so
      // that a parent's length prefix is correct.
      foreach (global::Sh.Settings.Resources.Types.ResourceValue element in values_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Resources other = obj as Resources;
      if (other == null) return false;
      if (values_.Count != other.values_.Count) return false;
      // The comparison is order-sensitive, so the same entries in a different order are unequal.
      for (int ix = 0; ix < values_.Count; ix++) { if (!object.Equals(values_[ix], other.values_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("values", values_, writer);
    }
  }
}

#endregion Designer generated code
