/*
 * Holds one immutable ability entry: a list of damage modifiers and an optional heal modifier,
 * attached to AbilityEntry under extension number 102. The stream constructor reads tag 10 (field
 * 1, length-delimited) into the damage list and tag 18 (field 2) as the single heal message. It
 * then gives an unset damage list the shared empty collection. WriteTo and CalcSerializedSize skip
 * an empty list and a null heal in the same way, so the two stay in step. Presence of the heal is
 * only a null test, with no separate flag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChangeHealthAbilityEntry : pb::GeneratedMessageLite<ChangeHealthAbilityEntry> {
    private static readonly ChangeHealthAbilityEntry defaultInstance = new ChangeHealthAbilityEntry();
    /// <summary>
    /// Same number as ChangeHealthAbility, but it extends AbilityEntry rather than Ability.
    /// </summary>
    public const int ExtFieldNumber = 102;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ChangeHealthAbilityEntry> Ext;
    static ChangeHealthAbilityEntry() {
      // The comparison result is unused. Reading Abilities.Descriptor only makes that type's
      // static initialisation run first.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier> damage_;
    private global::Sh.Settings.ValueModifier heal_;

    private ChangeHealthAbilityEntry() {
      damage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>();
    }

    public ChangeHealthAbilityEntry(
        scg::IList<global::Sh.Settings.DamageValueModifier> damage = null,
        global::Sh.Settings.ValueModifier heal = null) {
      // A supplied list is wrapped rather than copied, so the caller's later changes show through.
      // A null list becomes the shared empty collection.
      this.damage_ = damage == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier>(damage);
      // A null heal means absent: it is not written, not sized or printed, and HasHeal reports
      // false.
      this.heal_ = heal;
    }

    public ChangeHealthAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { damage_ = input.ReadMessageArray<global::Sh.Settings.DamageValueModifier>(tag, global::Sh.Settings.DamageValueModifier.DefaultInstance, extensionRegistry); break; }
          // This is a single message field, so a later tag 18 replaces the heal read earlier.
          case 18: { heal_ = input.ReadMessage(global::Sh.Settings.ValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
      if (damage_ == null) {
        damage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChangeHealthAbilityEntry(input, extensionRegistry);
    }

    public static ChangeHealthAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override ChangeHealthAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public bool DamageNullOrEmpty { get { return damage_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier> DamageList { get { return damage_; } }
    public bool HasHeal { get { return heal_ != null; } }
    public global::Sh.Settings.ValueModifier Heal { get { return heal_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (damage_.Count > 0) { output.WriteMessageArray(1, damage_); }
      if (heal_ != null) { output.WriteMessage(2, heal_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each damage modifier is sized with its own field-1 tag, matching the per-element writing
      // in WriteTo.
      foreach (global::Sh.Settings.DamageValueModifier element in damage_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      if (heal_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, heal_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChangeHealthAbilityEntry other = obj as ChangeHealthAbilityEntry;
      if (other == null) return false;
      if (damage_.Count != other.damage_.Count) return false;
      for (int ix = 0; ix < damage_.Count; ix++) { if (!object.Equals(damage_[ix], other.damage_[ix])) return false; }
      // object.Equals treats two null heals as equal and a single null as unequal. Otherwise it
      // defers to the heal message's own Equals.
      if (!object.Equals(heal_, other.heal_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage", damage_, writer);
      // Prints heal only when it is present.
      PrintField("heal", heal_ != null, heal_, writer);
    }
  }
}

#endregion Designer generated code
