/*
 * Stores two flat float lists as an immutable protocol buffer message that extends AbilityEntry
 * under field 110. The stream constructor accepts each field in either packed or one-value-per-tag
 * form. It then fills any field that never appeared with a shared empty collection, so the
 * getters, WriteTo, CalcSerializedSize and Equals can read Count without a null check.
 * Serialization writes field 1 before field 2 and omits empty lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChainProjectileAbilityEntry : pb::GeneratedMessageLite<ChainProjectileAbilityEntry> {
    private static readonly ChainProjectileAbilityEntry defaultInstance = new ChainProjectileAbilityEntry();
    public const int ExtFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.ChainProjectileAbilityEntry> Ext;
    static ChainProjectileAbilityEntry() {
      // Reading Descriptor runs that class's static initialization first; the comparison result is
      // unused.
      object.ReferenceEquals(global::Sh.Settings.Proto.AbilitiesMore.Descriptor, null);
    }

    private sco::ReadOnlyCollection<float> damageReductions_;
    private sco::ReadOnlyCollection<float> disableReductions_;

    private ChainProjectileAbilityEntry() {
      damageReductions_ = pb::ReadOnlyCollectionsCache.Get<float>();
      disableReductions_ = pb::ReadOnlyCollectionsCache.Get<float>();
    }

    public ChainProjectileAbilityEntry(
        scg::IList<float> damageReductions = null,
        scg::IList<float> disableReductions = null) {
      // The caller's list is wrapped, not copied, so changing it later changes this message's
      // contents.
      this.damageReductions_ = damageReductions == null ? pb::ReadOnlyCollectionsCache.Get<float>() : new sco::ReadOnlyCollection<float>(damageReductions);
      this.disableReductions_ = disableReductions == null ? pb::ReadOnlyCollectionsCache.Get<float>() : new sco::ReadOnlyCollection<float>(disableReductions);
    }

    public ChainProjectileAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 13 and 21 each carry one fixed32 float for fields 1 and 2. Tags 10 and 18 carry
          // the same fields as length-delimited packed blocks.
          case 13:
          case 10: { damageReductions_ = input.ReadFloatArray(tag); break; }
          case 21:
          case 18: { disableReductions_ = input.ReadFloatArray(tag); break; }
        }
      }
      // Without these fills, input lacking a field would leave it null, since this constructor
      // does not pre-set the collections.
      if (damageReductions_ == null) {
        damageReductions_ = pb::ReadOnlyCollectionsCache.Get<float>();
      }
      if (disableReductions_ == null) {
        disableReductions_ = pb::ReadOnlyCollectionsCache.Get<float>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChainProjectileAbilityEntry(input, extensionRegistry);
    }

    public static ChainProjectileAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override ChainProjectileAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public bool DamageReductionsNullOrEmpty { get { return damageReductions_.Count == 0; } }
    public sco::ReadOnlyCollection<float> DamageReductionsList { get { return damageReductions_; } }
    public bool DisableReductionsNullOrEmpty { get { return disableReductions_.Count == 0; } }
    public sco::ReadOnlyCollection<float> DisableReductionsList { get { return disableReductions_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists are skipped, so an entry with no reductions serializes to zero bytes.
      if (damageReductions_.Count > 0) { output.WriteFloatArray(1, damageReductions_); }
      if (disableReductions_.Count > 0) { output.WriteFloatArray(2, disableReductions_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each value adds five bytes, a one-byte tag plus a four-byte float. Two damage reductions
      // and one disable reduction give 15.
      foreach (float element in damageReductions_) { size += pb::CodedOutputStream.ComputeFloatSize(1, element); }
      foreach (float element in disableReductions_) { size += pb::CodedOutputStream.ComputeFloatSize(2, element); }
      return size;
    }

    /// <summary>
    /// All instances hash to 0, which agrees with Equals for any contents.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChainProjectileAbilityEntry other = obj as ChainProjectileAbilityEntry;
      if (other == null) return false;
      // A length mismatch is rejected before the element loop, so the loop never indexes past the
      // shorter list.
      if (damageReductions_.Count != other.damageReductions_.Count) return false;
      // Elements are compared in order through float.Equals, so reordered lists differ and NaN
      // matches NaN.
      for (int ix = 0; ix < damageReductions_.Count; ix++) { if (!object.Equals(damageReductions_[ix], other.damageReductions_[ix])) return false; }
      if (disableReductions_.Count != other.disableReductions_.Count) return false;
      for (int ix = 0; ix < disableReductions_.Count; ix++) { if (!object.Equals(disableReductions_[ix], other.disableReductions_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage_reductions", damageReductions_, writer);
      PrintField("disable_reductions", disableReductions_, writer);
    }
  }
}

#endregion Designer generated code
