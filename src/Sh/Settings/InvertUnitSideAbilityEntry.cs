/*
 * Holds the per-entry value of this ability, a single float control duration in field 1, attached
 * to AbilityEntry under number 113, the same number InvertUnitSideAbility uses on Ability. The
 * numbers do not clash because extension numbers belong to the type they extend. It is read from a
 * coded stream or built from a value, then written back unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class InvertUnitSideAbilityEntry : pb::GeneratedMessageLite<InvertUnitSideAbilityEntry> {
    private static readonly InvertUnitSideAbilityEntry defaultInstance = new InvertUnitSideAbilityEntry();
    public const int ExtFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.InvertUnitSideAbilityEntry> Ext;
    static InvertUnitSideAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private float controlDuration_;

    private InvertUnitSideAbilityEntry() {
    }

    public InvertUnitSideAbilityEntry(
        float controlDuration = 0F) {
      this.controlDuration_ = controlDuration;
    }

    public InvertUnitSideAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 = 1 << 3 | 5. Wire type 5 is a fixed 32-bit value, so the float is read as 4
          // raw bytes rather than as a varint.
          case 13: { input.ReadFloat(out controlDuration_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new InvertUnitSideAbilityEntry(input, extensionRegistry);
    }

    public static InvertUnitSideAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override InvertUnitSideAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float ControlDuration { get { return controlDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Always written, even at 0.
      output.WriteFloat(1, controlDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // ComputeFloatSize gives 1 tag byte plus 4 data bytes, so 5 for any value.
      size += pb::CodedOutputStream.ComputeFloatSize(1, controlDuration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      InvertUnitSideAbilityEntry other = obj as InvertUnitSideAbilityEntry;
      if (other == null) return false;
      // float.Equals counts NaN as equal to NaN, which the == operator would not, and treats 0 and
      // -0 as equal.
      if (!controlDuration_.Equals(other.controlDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("control_duration", true, controlDuration_, writer);
    }
  }
}

#endregion Designer generated code
