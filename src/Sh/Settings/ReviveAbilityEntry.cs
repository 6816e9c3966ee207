/*
 * Wraps one optional ValueModifier giving the revive health for an ability entry, tied to
 * AbilityEntry as extension 104. Parsing fills it from field 1. Writing and sizing include it only
 * when it is non-null, so an empty instance encodes to zero bytes. The extension number matches
 * ReviveAbility's, which is allowed because that one extends Ability, a different message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ReviveAbilityEntry : pb::GeneratedMessageLite<ReviveAbilityEntry> {
    private static readonly ReviveAbilityEntry defaultInstance = new ReviveAbilityEntry();
    public const int ExtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ReviveAbilityEntry> Ext;
    /// <summary>
    /// Touching the Descriptor property forces the static initialization of Abilities before this
    /// type is first used; the comparison result is unused.
    /// </summary>
    static ReviveAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private global::Sh.Settings.ValueModifier reviveHealth_;

    private ReviveAbilityEntry() {
    }

    public ReviveAbilityEntry(
        global::Sh.Settings.ValueModifier reviveHealth = null) {
      this.reviveHealth_ = reviveHealth;
    }

    public ReviveAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 as a length-delimited message; if the field repeats, the last value
          // read is kept.
          case 10: { reviveHealth_ = input.ReadMessage(global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ReviveAbilityEntry(input, extensionRegistry);
    }

    public static ReviveAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override ReviveAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.ValueModifier ReviveHealth { get { return reviveHealth_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (reviveHealth_ != null) { output.WriteMessage(1, reviveHealth_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Must test the same condition as WriteTo, otherwise SerializedSize would disagree with the
      // bytes written.
      if (reviveHealth_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, reviveHealth_); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which keeps equal instances hashing alike whatever Equals
    /// decides.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ReviveAbilityEntry other = obj as ReviveAbilityEntry;
      if (other == null) return false;
      // object.Equals treats two nulls as equal and otherwise defers to ValueModifier's own
      // Equals.
      if (!object.Equals(reviveHealth_, other.reviveHealth_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("revive_health", reviveHealth_ != null, reviveHealth_, writer);
    }
  }
}

#endregion Designer generated code
