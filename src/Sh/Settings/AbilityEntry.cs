/*
 * Describes one entry in a tree of abilities: an ability id, an optional use chance and child
 * entries of the same type, stored as a protocol buffer message that also carries extensions. The
 * stream constructor reads fields 1 to 3, parsing each child recursively through the default
 * instance, and substitutes a cached empty list when no children arrive. WriteTo,
 * CalcSerializedSize, Equals and PrintTo walk the same three fields with the same presence rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AbilityEntry : pb::ExtendableMessageLite<AbilityEntry> {
    private static readonly AbilityEntry defaultInstance = new AbilityEntry();
    static AbilityEntry() {
      // Discards the result; reading Abilities.Descriptor makes the runtime initialize that type
      // before this one.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private int abilityId_;
    /// <summary>
    /// Children share this type, so entries nest to any depth, and serializing, sizing or comparing
    /// an entry walks its whole subtree.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.AbilityEntry> subAbilities_;
    private float useChance_;
    /// <summary>
    /// Distinguishes a use chance of 0 from none; UseChance returns 0 in both cases.
    /// </summary>
    private bool hasUseChance;

    private AbilityEntry() {
      subAbilities_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AbilityEntry>();
    }

    /// <summary>
    /// Passing useChance: 0F sets the flag, while null leaves HasUseChance false. The children list
    /// is wrapped, not copied, and null becomes the cached empty list.
    /// </summary>
    public AbilityEntry(
        int abilityId = 0,
        scg::IList<global::Sh.Settings.AbilityEntry> subAbilities = null,
        float? useChance = null) {
      this.abilityId_ = abilityId;
      this.subAbilities_ = subAbilities == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AbilityEntry>() : new sco::ReadOnlyCollection<global::Sh.Settings.AbilityEntry>(subAbilities);
      if (useChance != null) {
        this.useChance_ = useChance.Value;
        this.hasUseChance = true;
      }
    }

    public AbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out abilityId_); break; }
          // 18 is field 2, length-delimited; each child is built by this same constructor through
          // DefaultInstance, so parsing recurses once per nesting level.
          case 18: { subAbilities_ = input.ReadMessageArray<global::Sh.Settings.AbilityEntry>(tag, global::Sh.Settings.AbilityEntry.DefaultInstance, extensionRegistry); break; }
          // 29 is field 3 as a 32-bit float; the read's result becomes hasUseChance.
          case 29: { hasUseChance = input.ReadFloat(out useChance_); break; }
        }
      }
      if (subAbilities_ == null) {
        subAbilities_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.AbilityEntry>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AbilityEntry(input, extensionRegistry);
    }

    public static AbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override AbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int AbilityId { get { return abilityId_; } }
    public bool SubAbilitiesNullOrEmpty { get { return subAbilities_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.AbilityEntry> SubAbilitiesList { get { return subAbilities_; } }
    public bool HasUseChance { get { return hasUseChance; } }
    public float UseChance { get { return useChance_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<AbilityEntry>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // abilityId goes out even when 0; children and use chance only when present.
      output.WriteInt32(1, abilityId_);
      if (subAbilities_.Count > 0) { output.WriteMessageArray(2, subAbilities_); }
      if (hasUseChance) { output.WriteFloat(3, useChance_); }
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, abilityId_);
      foreach (global::Sh.Settings.AbilityEntry element in subAbilities_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      if (hasUseChance) { size += pb::CodedOutputStream.ComputeFloatSize(3, useChance_); }
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AbilityEntry other = obj as AbilityEntry;
      if (other == null) return false;
      if (!abilityId_.Equals(other.abilityId_)) return false;
      if (subAbilities_.Count != other.subAbilities_.Count) return false;
      for (int ix = 0; ix < subAbilities_.Count; ix++) { if (!object.Equals(subAbilities_[ix], other.subAbilities_[ix])) return false; }
      // An entry whose flag is set with chance 0 is not equal to one without the flag.
      if (hasUseChance != other.hasUseChance || hasUseChance && !useChance_.Equals(other.useChance_)) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ability_id", true, abilityId_, writer);
      PrintField("sub_abilities", subAbilities_, writer);
      PrintField("use_chance", hasUseChance, useChance_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
