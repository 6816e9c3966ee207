/*
 * Holds one optional StatValueModifier as field 1 of a protocol buffer message and is also
 * declared as extension 101 of ParameterEntry. The stream constructor reads the nested message
 * with StatValueModifier.DefaultInstance as its prototype. WriteTo and CalcSerializedSize both
 * skip the field when it is null, so a null modifier produces zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StatParameterEntry : pb::GeneratedMessageLite<StatParameterEntry> {
    private static readonly StatParameterEntry defaultInstance = new StatParameterEntry();
    public const int ExtFieldNumber = 101;
    /// <summary>
    /// Public and not readonly, and nothing in this class assigns it, so it holds whatever other
    /// code stores there.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.StatParameterEntry> Ext;
    static StatParameterEntry() {
      // Reading the descriptor makes that class run its static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.EquipmentParameters.Descriptor, null);
    }

    private global::Sh.Settings.StatValueModifier statsModifier_;

    private StatParameterEntry() {
    }

    public StatParameterEntry(
        global::Sh.Settings.StatValueModifier statsModifier = null) {
      this.statsModifier_ = statsModifier;
    }

    public StatParameterEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. Each occurrence replaces the previous modifier
          // rather than merging into it.
          case 10: { statsModifier_ = input.ReadMessage(global::Sh.Settings.StatValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StatParameterEntry(input, extensionRegistry);
    }

    public static StatParameterEntry DefaultInstance { get { return defaultInstance; } }
    public override StatParameterEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.StatValueModifier StatsModifier { get { return statsModifier_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (statsModifier_ != null) { output.WriteMessage(1, statsModifier_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Tag byte, length varint and nested size: a modifier whose own size is 4 adds 6 bytes.
      if (statsModifier_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, statsModifier_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      StatParameterEntry other = obj as StatParameterEntry;
      if (other == null) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls
      // StatValueModifier.Equals, which compares field by field.
      if (!object.Equals(statsModifier_, other.statsModifier_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stats_modifier", statsModifier_ != null, statsModifier_, writer);
    }
  }
}

#endregion Designer generated code
