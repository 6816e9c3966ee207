/*
 * Pairs a UnitStat enum (field 1) with an optional nested ValueModifier (field 2) in a protocol
 * buffer message. Parsing, writing, size calculation and equality all handle the two fields in
 * that order. The enum is always present and starts at UNKNOWN_UNIT_STAT, while the modifier may
 * be null and is then left out of the output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StatValueModifier : pb::GeneratedMessageLite<StatValueModifier> {
    private static readonly StatValueModifier defaultInstance = new StatValueModifier();
    static StatValueModifier() {
      // Touches the Abilities descriptor only so that class is initialized first; the result is
      // unused.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private global::Sh.Settings.UnitStat type_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;
    private global::Sh.Settings.ValueModifier statModifier_;

    private StatValueModifier() {
    }

    /// <summary>
    /// The valueModifier argument becomes StatModifier. Leaving both arguments out gives the same
    /// field values as DefaultInstance.
    /// </summary>
    public StatValueModifier(
        global::Sh.Settings.UnitStat type = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT,
        global::Sh.Settings.ValueModifier valueModifier = null) {
      this.type_ = type;
      this.statModifier_ = valueModifier;
    }

    public StatValueModifier(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint and tag 18 is field 2, length-delimited. A field seen
          // twice keeps its last value.
          case 8: { input.ReadEnum(ref type_); break; }
          case 18: { statModifier_ = input.ReadMessage(global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StatValueModifier(input, extensionRegistry);
    }

    public static StatValueModifier DefaultInstance { get { return defaultInstance; } }
    public override StatValueModifier DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.UnitStat Type { get { return type_; } }
    public global::Sh.Settings.ValueModifier StatModifier { get { return statModifier_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The enum goes out even when it is UNKNOWN_UNIT_STAT, so a reader always gets field 1 back.
      output.WriteEnum(1, (int) type_, type_);
      if (statModifier_ != null) { output.WriteMessage(2, statModifier_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Counted unconditionally to match WriteTo; an enum value from 0 to 127 costs 2 bytes.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      if (statModifier_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, statModifier_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      StatValueModifier other = obj as StatValueModifier;
      if (other == null) return false;
      // The checks follow field order. The nested modifier is compared through object.Equals, so
      // two null modifiers match.
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(statModifier_, other.statModifier_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("stat_modifier", statModifier_ != null, statModifier_, writer);
    }
  }
}

#endregion Designer generated code
