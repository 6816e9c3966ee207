/*
 * Holds one float duration as an immutable protocol buffer message that extends AbilityEntry under
 * field 109. The stream constructor reads field 1 as a fixed32 float, WriteTo always writes it,
 * and CalcSerializedSize reports the matching fixed size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeAttackTargetAbilityEntry : pb::GeneratedMessageLite<ChangeAttackTargetAbilityEntry> {
    private static readonly ChangeAttackTargetAbilityEntry defaultInstance = new ChangeAttackTargetAbilityEntry();
    public const int ExtFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ChangeAttackTargetAbilityEntry> Ext;
    static ChangeAttackTargetAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Stays 0 when parsed input lacks field 1, since the stream constructor sets it only on tag
    /// 13.
    /// </summary>
    private float changeTargetDuration_;

    private ChangeAttackTargetAbilityEntry() {
    }

    public ChangeAttackTargetAbilityEntry(
        float changeTargetDuration = 0F) {
      this.changeTargetDuration_ = changeTargetDuration;
    }

    public ChangeAttackTargetAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 with the fixed32 wire type, the four-byte encoding of a float.
          case 13: { input.ReadFloat(out changeTargetDuration_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChangeAttackTargetAbilityEntry(input, extensionRegistry);
    }

    public static ChangeAttackTargetAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override ChangeAttackTargetAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float ChangeTargetDuration { get { return changeTargetDuration_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when zero, so the default instance still produces five bytes.
      output.WriteFloat(1, changeTargetDuration_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A float always costs a one-byte tag plus four bytes, so the size is 5 whatever the value.
      size += pb::CodedOutputStream.ComputeFloatSize(1, changeTargetDuration_);
      return size;
    }

    /// <summary>
    /// Returns the same hash for every instance, which is consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChangeAttackTargetAbilityEntry other = obj as ChangeAttackTargetAbilityEntry;
      if (other == null) return false;
      // float.Equals is used instead of ==, so two NaN durations compare equal, and 0.0 and -0.0
      // also match.
      if (!changeTargetDuration_.Equals(other.changeTargetDuration_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("change_target_duration", true, changeTargetDuration_, writer);
    }
  }
}

#endregion Designer generated code
