/*
 * Defines a protocol buffer message registered as extension field 107 of AbilityEntry, holding one
 * repeated field: an ordered list of DamageValueModifier entries. It is built from a list or read
 * from a stream, then only read through AbsorbDamageList and AbsorbDamageNullOrEmpty. An empty
 * list writes nothing, and two instances are equal when their modifiers match pairwise in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShieldAbilityEntry : pb::GeneratedMessageLite<ShieldAbilityEntry> {
    private static readonly ShieldAbilityEntry defaultInstance = new ShieldAbilityEntry();
    /// <summary>
    /// Same number as in ShieldAbility, but here it extends AbilityEntry rather than Ability, as
    /// the type of Ext shows.
    /// </summary>
    public const int ExtFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ShieldAbilityEntry> Ext;
    /// <summary>
    /// Reading Abilities.Descriptor forces that class's static initialization first; the comparison
    /// result is discarded.
    /// </summary>
    static ShieldAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier> absorbDamage_;

    private ShieldAbilityEntry() {
      absorbDamage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>();
    }

    public ShieldAbilityEntry(
        scg::IList<global::Sh.Settings.DamageValueModifier> absorbDamage = null) {
      // A given list is wrapped, not copied, so edits to it remain visible here; null becomes a
      // cached collection.
      this.absorbDamage_ = absorbDamage == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier>(absorbDamage);
    }

    /// <summary>
    /// Only tag 10 (field 1, length-delimited) is recognised; absorbDamage_ starts null because the
    /// private constructor is not run.
    /// </summary>
    public ShieldAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Each occurrence assigns absorbDamage_ the collection returned by that read.
          case 10: { absorbDamage_ = input.ReadMessageArray<global::Sh.Settings.DamageValueModifier>(tag, global::Sh.Settings.DamageValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Input lacking field 1 would otherwise leave the list null, breaking the Count reads below.
      if (absorbDamage_ == null) {
        absorbDamage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShieldAbilityEntry(input, extensionRegistry);
    }

    public static ShieldAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override ShieldAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public bool AbsorbDamageNullOrEmpty { get { return absorbDamage_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier> AbsorbDamageList { get { return absorbDamage_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // With no modifiers nothing is written, so such an instance has size 0.
      if (absorbDamage_.Count > 0) { output.WriteMessageArray(1, absorbDamage_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each modifier adds its own tag, length prefix and body.
      foreach (global::Sh.Settings.DamageValueModifier element in absorbDamage_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ShieldAbilityEntry other = obj as ShieldAbilityEntry;
      if (other == null) return false;
      if (absorbDamage_.Count != other.absorbDamage_.Count) return false;
      // Order matters: the same modifiers in another order make the instances unequal.
      for (int ix = 0; ix < absorbDamage_.Count; ix++) { if (!object.Equals(absorbDamage_[ix], other.absorbDamage_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("absorb_damage", absorbDamage_, writer);
    }
  }
}

#endregion Designer generated code
