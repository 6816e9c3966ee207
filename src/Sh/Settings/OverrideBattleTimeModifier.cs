/*
 * Carries a single float battle time as extension field 101 of a BattleModifier message; the float
 * is always written as a fixed four-byte value, so the message is 5 bytes on the wire whatever the
 * time.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OverrideBattleTimeModifier : pb::GeneratedMessageLite<OverrideBattleTimeModifier> {
    private static readonly OverrideBattleTimeModifier defaultInstance = new OverrideBattleTimeModifier();
    /// <summary>
    /// Field number inside BattleModifier under which this message is stored; Ext holds the
    /// matching extension description.
    /// </summary>
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.BattleModifier, global::Sh.Settings.OverrideBattleTimeModifier> Ext;
    static OverrideBattleTimeModifier() {
      object.ReferenceEquals(global::Sh.Settings.BattleModifiers.Descriptor, null);
    }

    private float battleTime_;

    private OverrideBattleTimeModifier() {
    }

    public OverrideBattleTimeModifier(
        float battleTime = 0F) {
      this.battleTime_ = battleTime;
    }

    public OverrideBattleTimeModifier(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 13 is field 1 with wire type 5 (1<<3|5), the fixed 32-bit encoding used for
          // floats.
          case 13: { input.ReadFloat(out battleTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OverrideBattleTimeModifier(input, extensionRegistry);
    }

    public static OverrideBattleTimeModifier DefaultInstance { get { return defaultInstance; } }
    public override OverrideBattleTimeModifier DefaultInstanceForType { get { return DefaultInstance; } }

    public float BattleTime { get { return battleTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even at 0, so CalcSerializedSize always adds the same 5 bytes: one tag byte and
      // four value bytes.
      output.WriteFloat(1, battleTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, battleTime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      OverrideBattleTimeModifier other = obj as OverrideBattleTimeModifier;
      if (other == null) return false;
      // Unlike ==, float.Equals treats NaN as equal to NaN, so two modifiers both holding NaN
      // compare equal; 0.0 and -0.0 also compare equal.
      if (!battleTime_.Equals(other.battleTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passing true prints battle_time even at its default of 0.
      PrintField("battle_time", true, battleTime_, writer);
    }
  }
}

#endregion Designer generated code
