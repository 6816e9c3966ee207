/*
 * Pairs a damage type with an optional ValueModifier and handles its protocol buffer encoding,
 * comparison and printing. The type is field 1 and is always present, defaulting to
 * UNKNOWN_DAMAGE; the modifier is field 2 and counts as absent while null.
 * DamageValueModifierGroup holds lists of these and parses each one from DefaultInstance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DamageValueModifier : pb::GeneratedMessageLite<DamageValueModifier> {
    private static readonly DamageValueModifier defaultInstance = new DamageValueModifier();
    /// <summary>
    /// Reading Abilities.Descriptor runs that class's static initialization before this type is
    /// used; the result of the comparison is not kept.
    /// </summary>
    static DamageValueModifier() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private global::Sh.Settings.DamageType type_ = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE;
    private global::Sh.Settings.ValueModifier damageModifier_;

    private DamageValueModifier() {
    }

    /// <summary>
    /// Called with no arguments, it holds the same field values as DefaultInstance, so Equals
    /// treats the two as equal.
    /// </summary>
    public DamageValueModifier(
        global::Sh.Settings.DamageType type = global::Sh.Settings.DamageType.UNKNOWN_DAMAGE,
        global::Sh.Settings.ValueModifier damageModifier = null) {
      this.type_ = type;
      this.damageModifier_ = damageModifier;
    }

    public DamageValueModifier(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 (1 << 3 | 0, varint) and tag 18 is field 2 (2 << 3 | 2,
          // length-delimited); later occurrences overwrite earlier ones.
          case 8: { input.ReadEnum(ref type_); break; }
          case 18: { damageModifier_ = input.ReadMessage(global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DamageValueModifier(input, extensionRegistry);
    }

    public static DamageValueModifier DefaultInstance { get { return defaultInstance; } }
    public override DamageValueModifier DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.DamageType Type { get { return type_; } }
    public global::Sh.Settings.ValueModifier DamageModifier { get { return damageModifier_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The type is written unconditionally, and the modifier only when it is set.
      output.WriteEnum(1, (int) type_, type_);
      if (damageModifier_ != null) { output.WriteMessage(2, damageModifier_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: with no modifier and a type whose number is below 128, the size is 1 tag byte
      // plus 1 value byte, 2 in all.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      if (damageModifier_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, damageModifier_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DamageValueModifier other = obj as DamageValueModifier;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // object.Equals lets two null modifiers match and otherwise calls the ValueModifier Equals
      // method.
      if (!object.Equals(damageModifier_, other.damageModifier_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("damage_modifier", damageModifier_ != null, damageModifier_, writer);
    }
  }
}

#endregion Designer generated code
