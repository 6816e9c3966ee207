/*
 * Carries one optional VariableDamage message and, through the Ext declaration, serves as
 * extension field 103 of ParameterEntry. The nested message is read, written, sized, compared and
 * printed only behind null checks, so a null modifier means the field is absent and costs no
 * bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DamageParameterEntry : pb::GeneratedMessageLite<DamageParameterEntry> {
    private static readonly DamageParameterEntry defaultInstance = new DamageParameterEntry();
    public const int ExtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.ParameterEntry, global::Sh.Settings.DamageParameterEntry> Ext;
    /// <summary>
    /// Reading EquipmentParameters.Descriptor makes that class run its static initialization before
    /// this type is first used; the comparison result is discarded.
    /// </summary>
    static DamageParameterEntry() {
      object.ReferenceEquals(global::Sh.Settings.Proto.EquipmentParameters.Descriptor, null);
    }

    private global::Sh.Settings.VariableDamage damageModifier_;

    private DamageParameterEntry() {
    }

    public DamageParameterEntry(
        global::Sh.Settings.VariableDamage damageModifier = null) {
      // Stores the reference as given; null leaves the field absent.
      this.damageModifier_ = damageModifier;
    }

    public DamageParameterEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 as a length-delimited message, parsed from the VariableDamage
          // prototype; a second occurrence replaces the first.
          case 10: { damageModifier_ = input.ReadMessage(global::Sh.Settings.VariableDamage.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DamageParameterEntry(input, extensionRegistry);
    }

    public static DamageParameterEntry DefaultInstance { get { return defaultInstance; } }
    public override DamageParameterEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.VariableDamage DamageModifier { get { return damageModifier_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (damageModifier_ != null) { output.WriteMessage(1, damageModifier_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // With no modifier the size is 0, which matches WriteTo writing nothing.
      if (damageModifier_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, damageModifier_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DamageParameterEntry other = obj as DamageParameterEntry;
      if (other == null) return false;
      // object.Equals treats two null modifiers as equal and otherwise defers to the
      // VariableDamage Equals method.
      if (!object.Equals(damageModifier_, other.damageModifier_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passes the null check as the presence flag, the same test that WriteTo and
      // CalcSerializedSize use.
      PrintField("damage_modifier", damageModifier_ != null, damageModifier_, writer);
    }
  }
}

#endregion Designer generated code
