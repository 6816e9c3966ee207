/*
 * Holds an immutable message with two optional nested entries, an AbilityEntry and an
 * AbilityEntryRandom, and converts it to and from the protocol-buffer wire format. Fields are set
 * only by a constructor: the public one takes the objects directly, and the stream one reads tags
 * until input ends. WriteTo, CalcSerializedSize, Equals and PrintTo all treat a null field as
 * absent, so the four stay in step. Ext exposes the type as extension field 102 of ParameterEntry.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AbilityParameterEntry : pb::GeneratedMessageLite<AbilityParameterEntry> {
    private static readonly AbilityParameterEntry defaultInstance = new AbilityParameterEntry();
    /// <summary>
    /// Field number under which this message extends ParameterEntry; Ext below is typed to that
    /// pairing.
    /// </summary>
    public const int ExtFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.AbilityParameterEntry> Ext;
    static AbilityParameterEntry() {
      // The comparison result is thrown away; reading Descriptor forces that class's static
      // initialization to run before this type is first used.
      object.ReferenceEquals(global::Sh.Settings.Proto.EquipmentParameters.Descriptor, null);
    }

    private global::Sh.Settings.AbilityEntry abilityEntry_;
    private global::Sh.Settings.AbilityEntryRandom abilityEntryRandom_;

    /// <summary>
    /// Used only for defaultInstance, which leaves both entries null, so the default reports
    /// neither as present.
    /// </summary>
    private AbilityParameterEntry() {
    }

    public AbilityParameterEntry(
        global::Sh.Settings.AbilityEntry abilityEntry = null,
        global::Sh.Settings.AbilityEntryRandom abilityEntryRandom = null) {
      this.abilityEntry_ = abilityEntry;
      this.abilityEntryRandom_ = abilityEntryRandom;
    }

    public AbilityParameterEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is the field number shifted left three bits plus the wire type, e.g. 10 = (1 <<
      // 3) | 2 for a length-delimited field 1; tag 0 is never valid.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // Case order in a C# switch does not matter, so default catches only unlisted tags; an
            // end-group tag ends a message written as a group, and any other unknown tag is
            // consumed by ParseUnknownField instead of failing.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // A later occurrence of the same tag replaces the earlier entry rather than merging into
          // it.
          case 10: { abilityEntry_ = input.ReadMessage(global::Sh.Settings.AbilityEntry.DefaultInstance, extensionRegistry); break; }
          case 18: { abilityEntryRandom_ = input.ReadMessage(global::Sh.Settings.AbilityEntryRandom.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AbilityParameterEntry(input, extensionRegistry);
    }

    public static AbilityParameterEntry DefaultInstance { get { return defaultInstance; } }
    public override AbilityParameterEntry DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Presence is only a null check; nothing here stops both entries from being set at once.
    /// </summary>
    public bool HasAbilityEntry { get { return abilityEntry_ != null; } }
    public global::Sh.Settings.AbilityEntry AbilityEntry { get { return abilityEntry_; } }
    public bool HasAbilityEntryRandom { get { return abilityEntryRandom_ != null; } }
    public global::Sh.Settings.AbilityEntryRandom AbilityEntryRandom { get { return abilityEntryRandom_; } }

    /// <summary>
    /// Fields are written in field-number order and skipped when null, matching the sizes summed in
    /// CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (abilityEntry_ != null) { output.WriteMessage(1, abilityEntry_); }
      if (abilityEntryRandom_ != null) { output.WriteMessage(2, abilityEntryRandom_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (abilityEntry_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, abilityEntry_); }
      if (abilityEntryRandom_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, abilityEntryRandom_); }
      return size;
    }

    /// <summary>
    /// Returns a constant for every instance, which keeps equal messages at equal hashes as Equals
    /// requires.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AbilityParameterEntry other = obj as AbilityParameterEntry;
      if (other == null) return false;
      // object.Equals treats two nulls as equal and otherwise defers to the nested message's
      // Equals.
      if (!object.Equals(abilityEntry_, other.abilityEntry_)) return false;
      if (!object.Equals(abilityEntryRandom_, other.abilityEntryRandom_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ability_entry", abilityEntry_ != null, abilityEntry_, writer);
      PrintField("ability_entry_random", abilityEntryRandom_ != null, abilityEntryRandom_, writer);
    }
  }
}

#endregion Designer generated code
