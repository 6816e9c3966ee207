/*
 * Carries a single float, the disable duration, as protocol buffer field 1. It can be attached as
 * extension 105 to an AbilityEntry message. The stream constructor reads the float, WriteTo and
 * CalcSerializedSize always emit it even when it is 0, and Equals compares it with float.Equals.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DisableAbilityEntry : pb::GeneratedMessageLite<DisableAbilityEntry> {
    private static readonly DisableAbilityEntry defaultInstance = new DisableAbilityEntry();
    public const int ExtFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.DisableAbilityEntry> Ext;
    static DisableAbilityEntry() {
      // Touching Abilities.Descriptor makes that class finish its static setup first; the
      // comparison result itself is unused.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private float disableDuration_;

    private DisableAbilityEntry() {
    }

    public DisableAbilityEntry(
        float disableDuration = 0F) {
      // No presence flag exists for this value, so 0 passed here and an unset duration cannot be
      // told apart.
      this.disableDuration_ = disableDuration;
    }

    public DisableAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 with wire type 5 (1 << 3 | 5), the fixed 32-bit form a float uses.
          case 13: { input.ReadFloat(out disableDuration_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DisableAbilityEntry(input, extensionRegistry);
    }

    public static DisableAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override DisableAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float DisableDuration { get { return disableDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally, so a default 0 still takes up bytes on the wire.
      output.WriteFloat(1, disableDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Always 5 bytes: one tag byte plus four for the float, whatever its value.
      size += pb::CodedOutputStream.ComputeFloatSize(1, disableDuration_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DisableAbilityEntry other = obj as DisableAbilityEntry;
      if (other == null) return false;
      // float.Equals treats two NaN values as equal, unlike the == operator, so a NaN duration
      // still equals itself.
      if (!disableDuration_.Equals(other.disableDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("disable_duration", true, disableDuration_, writer);
    }
  }
}

#endregion Designer generated code
