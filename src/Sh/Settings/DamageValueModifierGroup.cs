/*
 * Wraps an ordered list of DamageValueModifier messages as repeated field 1 and carries it through
 * parsing, encoding, size calculation, comparison and printing. The list is set only during
 * construction and is exposed only as a ReadOnlyCollection, with DamageModifiersNullOrEmpty
 * reporting whether it is empty. An empty group encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DamageValueModifierGroup : pb::GeneratedMessageLite<DamageValueModifierGroup> {
    private static readonly DamageValueModifierGroup defaultInstance = new DamageValueModifierGroup();
    static DamageValueModifierGroup() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    /// <summary>
    /// Holds the wrapped caller list, the parsed list, or the collection from
    /// ReadOnlyCollectionsCache when none was given.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier> damageModifiers_;

    private DamageValueModifierGroup() {
      damageModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>();
    }

    public DamageValueModifierGroup(
        scg::IList<global::Sh.Settings.DamageValueModifier> damageModifiers = null) {
      // ReadOnlyCollection wraps the caller's list without copying it, so edits made to that list
      // later appear in this group.
      this.damageModifiers_ = damageModifiers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier>(damageModifiers);
    }

    public DamageValueModifierGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 as length-delimited data; each element is parsed from the
          // DamageValueModifier prototype, and the returned collection replaces the field.
          case 10: { damageModifiers_ = input.ReadMessageArray<global::Sh.Settings.DamageValueModifier>(tag, global::Sh.Settings.DamageValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The stream constructor starts with the field null, so without this fallback a stream that
      // lacks tag 10 would leave it null.
      if (damageModifiers_ == null) {
        damageModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.DamageValueModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DamageValueModifierGroup(input, extensionRegistry);
    }

    public static DamageValueModifierGroup DefaultInstance { get { return defaultInstance; } }
    public override DamageValueModifierGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public bool DamageModifiersNullOrEmpty { get { return damageModifiers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.DamageValueModifier> DamageModifiersList { get { return damageModifiers_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written for an empty list, so the encoded group is then zero bytes long.
      if (damageModifiers_.Count > 0) { output.WriteMessageArray(1, damageModifiers_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: two elements whose bodies need 4 bytes each cost 1 tag byte, 1 length byte and 4
      // body bytes apiece, 12 in all.
      foreach (global::Sh.Settings.DamageValueModifier element in damageModifiers_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DamageValueModifierGroup other = obj as DamageValueModifierGroup;
      if (other == null) return false;
      if (damageModifiers_.Count != other.damageModifiers_.Count) return false;
      // Order matters: the same elements in a different order compare unequal.
      for (int ix = 0; ix < damageModifiers_.Count; ix++) { if (!object.Equals(damageModifiers_[ix], other.damageModifiers_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage_modifiers", damageModifiers_, writer);
    }
  }
}

#endregion Designer generated code
