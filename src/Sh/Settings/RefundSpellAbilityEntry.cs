/*
 * Holds a refund chance as a single float and declares it as extension number 111 of AbilityEntry
 * via the static Ext field. The stream constructor fills the float from tag 13 and sends every
 * other tag to ParseUnknownField. WriteTo and SerializedSize always include the float, so every
 * instance serializes to the same number of bytes. The field is only read after construction,
 * through RefundChance, Equals and PrintTo.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RefundSpellAbilityEntry : pb::GeneratedMessageLite<RefundSpellAbilityEntry> {
    private static readonly RefundSpellAbilityEntry defaultInstance = new RefundSpellAbilityEntry();
    public const int ExtFieldNumber = 111;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.RefundSpellAbilityEntry> Ext;
    /// <summary>
    /// The comparison result is discarded. Reading Abilities.Descriptor forces that class's static
    /// initializer to run before this type is used.
    /// </summary>
    static RefundSpellAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private float refundChance_;

    private RefundSpellAbilityEntry() {
    }

    public RefundSpellAbilityEntry(
        float refundChance = 0F) {
      this.refundChance_ = refundChance;
    }

    public RefundSpellAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tag 13 is field 1 with wire type 5, the fixed 32-bit float encoding: (1 << 3) | 5. If
        // the field is absent, refundChance_ stays at 0.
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
          case 13: { input.ReadFloat(out refundChance_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RefundSpellAbilityEntry(input, extensionRegistry);
    }

    public static RefundSpellAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override RefundSpellAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public float RefundChance { get { return refundChance_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing here limits the value to a range, so whatever float was given or parsed is written
      // as is, in a tag byte plus four bytes.
      output.WriteFloat(1, refundChance_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, refundChance_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RefundSpellAbilityEntry other = obj as RefundSpellAbilityEntry;
      if (other == null) return false;
      // float.Equals counts NaN as equal to NaN. It also treats 0.0 and -0.0 as equal, even though
      // the two encode to different bytes.
      if (!refundChance_.Equals(other.refundChance_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("refund_chance", true, refundChance_, writer);
    }
  }
}

#endregion Designer generated code
