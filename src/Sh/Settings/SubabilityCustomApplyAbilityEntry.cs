/*
 * Carries one float duration as field 1 of a protocol buffer message, registered as extension 117
 * of AbilityEntry. Only the public constructor and the stream constructor set duration_. WriteTo
 * and CalcSerializedSize always include it, even when it is 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SubabilityCustomApplyAbilityEntry : pb::GeneratedMessageLite<SubabilityCustomApplyAbilityEntry> {
    private static readonly SubabilityCustomApplyAbilityEntry defaultInstance = new SubabilityCustomApplyAbilityEntry();
    public const int ExtFieldNumber = 117;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.SubabilityCustomApplyAbilityEntry> Ext;
    static SubabilityCustomApplyAbilityEntry() {
      // Forces the Abilities class to initialize before this one; the comparison value is ignored.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private float duration_;

    private SubabilityCustomApplyAbilityEntry() {
    }

    public SubabilityCustomApplyAbilityEntry(
        float duration = 0F) {
      // Leaving the argument out gives 0, matching DefaultInstance.
      this.duration_ = duration;
    }

    public SubabilityCustomApplyAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 encoded as a fixed 32-bit float. A length-delimited field 1 does not
          // match here and goes to ParseUnknownField.
          case 13: { input.ReadFloat(out duration_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SubabilityCustomApplyAbilityEntry(input, extensionRegistry);
    }

    public static SubabilityCustomApplyAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override SubabilityCustomApplyAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float Duration { get { return duration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally, so the reader always sees field 1, including a zero duration.
      output.WriteFloat(1, duration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Always 5 bytes, one tag byte and four data bytes, whatever the value.
      size += pb::CodedOutputStream.ComputeFloatSize(1, duration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SubabilityCustomApplyAbilityEntry other = obj as SubabilityCustomApplyAbilityEntry;
      if (other == null) return false;
      // Single.Equals treats NaN as equal to NaN, so two NaN durations compare equal.
      if (!duration_.Equals(other.duration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("duration", true, duration_, writer);
    }
  }
}

#endregion Designer generated code
