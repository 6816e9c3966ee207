/*
 * Immutable protocol-buffer-lite message that holds a list of VariableDamage entries and an
 * optional float critical multiplier, declared as extension field ExtFieldNumber of AbilityEntry.
 * An instance comes from the public constructor, from the stream constructor, or from the shared
 * DefaultInstance. The stream constructor reads tagged fields until the input ends or an end-group
 * tag appears. WriteTo and CalcSerializedSize visit the same fields in the same order under the
 * same presence checks, so SerializedSize agrees with the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DefaultAttackAbilityEntry : pb::GeneratedMessageLite<DefaultAttackAbilityEntry> {
    /// <summary>
    /// The shared instance is built by the private constructor, so it has an empty damage list and
    /// no multiplier.
    /// </summary>
    private static readonly DefaultAttackAbilityEntry defaultInstance = new DefaultAttackAbilityEntry();
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.DefaultAttackAbilityEntry> Ext;
    static DefaultAttackAbilityEntry() {
      // Reading Descriptor makes the static initializer of Abilities run before this type is used;
      // the comparison result is thrown away.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.VariableDamage> damage_;
    private float criticalMultiplier_;
    /// <summary>
    /// Presence flag for criticalMultiplier_, so a multiplier of 0 can still be told apart from an
    /// absent one when writing, sizing, comparing and printing.
    /// </summary>
    private bool hasCriticalMultiplier;

    private DefaultAttackAbilityEntry() {
      damage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamage>();
    }

    public DefaultAttackAbilityEntry(
        scg::IList<global::Sh.Settings.VariableDamage> damage = null,
        float? criticalMultiplier = null) {
      // A non-null list is wrapped in a read-only view rather than copied, and null becomes the
      // shared empty collection; a null multiplier leaves the presence flag false.
      this.damage_ = damage == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamage>() : new sco::ReadOnlyCollection<global::Sh.Settings.VariableDamage>(damage);
      if (criticalMultiplier != null) {
        this.criticalMultiplier_ = criticalMultiplier.Value;
        this.hasCriticalMultiplier = true;
      }
    }

    public DefaultAttackAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
          case 10: { damage_ = input.ReadMessageArray<global::Sh.Settings.VariableDamage>(tag, global::Sh.Settings.VariableDamage.DefaultInstance, extensionRegistry); break; }
          // Tag 21 is (2 << 3) | 5, field 2 as a fixed32 float; the presence flag takes
          // ReadFloat's return value.
          case 21: { hasCriticalMultiplier = input.ReadFloat(out criticalMultiplier_); break; }
        }
      }
      // If no field-1 entry was read, damage_ is still null here, so it falls back to the shared
      // empty collection that the getters and WriteTo expect.
      if (damage_ == null) {
        damage_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamage>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DefaultAttackAbilityEntry(input, extensionRegistry);
    }

    public static DefaultAttackAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override DefaultAttackAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Only Count is tested, so this relies on damage_ being non-null.
    /// </summary>
    public bool DamageNullOrEmpty { get { return damage_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.VariableDamage> DamageList { get { return damage_; } }
    public bool HasCriticalMultiplier { get { return hasCriticalMultiplier; } }
    public float CriticalMultiplier { get { return criticalMultiplier_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (damage_.Count > 0) { output.WriteMessageArray(1, damage_); }
      if (hasCriticalMultiplier) { output.WriteFloat(2, criticalMultiplier_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element is sized as a separate field-1 message with its own tag; an empty list adds
      // nothing, just as WriteTo writes nothing for it.
      foreach (global::Sh.Settings.VariableDamage element in damage_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      if (hasCriticalMultiplier) { size += pb::CodedOutputStream.ComputeFloatSize(2, criticalMultiplier_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DefaultAttackAbilityEntry other = obj as DefaultAttackAbilityEntry;
      if (other == null) return false;
      if (damage_.Count != other.damage_.Count) return false;
      for (int ix = 0; ix < damage_.Count; ix++) { if (!object.Equals(damage_[ix], other.damage_[ix])) return false; }
      // The floats are compared only when both sides have the flag set, so two entries that both
      // lack a multiplier are equal whatever their stored values.
      if (hasCriticalMultiplier != other.hasCriticalMultiplier || hasCriticalMultiplier && !criticalMultiplier_.Equals(other.criticalMultiplier_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage", damage_, writer);
      PrintField("critical_multiplier", hasCriticalMultiplier, criticalMultiplier_, writer);
    }
  }
}

#endregion Designer generated code
