/*
 * Configures a default attack as extension field 101 of Ability, made of an optional FloatRandom
 * critical multiplier, a list of VariableDamageGroup entries, a multi-projectile flag and an
 * optional AbilityProjectile. The stream constructor fills these from fields 1 to 4, WriteTo
 * writes them back in the same order, and CalcSerializedSize sums exactly what WriteTo writes.
 * Optional messages are absent while null, the list is absent while empty, and the flag is always
 * written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DefaultAttackAbility : pb::GeneratedMessageLite<DefaultAttackAbility> {
    private static readonly DefaultAttackAbility defaultInstance = new DefaultAttackAbility();
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.DefaultAttackAbility> Ext;
    /// <summary>
    /// Reading Abilities.Descriptor forces that class's static initialization to run before this
    /// type's members are used; the comparison itself has no effect.
    /// </summary>
    static DefaultAttackAbility() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private global::Sh.Settings.FloatRandom criticalMultiplier_;
    private sco::ReadOnlyCollection<global::Sh.Settings.VariableDamageGroup> damageGrades_;
    private bool multiProjectile_;
    private global::Sh.Settings.AbilityProjectile projectile_;

    private DefaultAttackAbility() {
      damageGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamageGroup>();
    }

    /// <summary>
    /// The damage list is wrapped rather than copied, so later changes to the caller's list are
    /// visible here; a null list becomes the cached collection, and the flag defaults to false.
    /// </summary>
    public DefaultAttackAbility(
        global::Sh.Settings.FloatRandom criticalMultiplier = null,
        scg::IList<global::Sh.Settings.VariableDamageGroup> damageGrades = null,
        bool multiProjectile = false,
        global::Sh.Settings.AbilityProjectile projectile = null) {
      this.criticalMultiplier_ = criticalMultiplier;
      this.damageGrades_ = damageGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamageGroup>() : new sco::ReadOnlyCollection<global::Sh.Settings.VariableDamageGroup>(damageGrades);
      this.multiProjectile_ = multiProjectile;
      this.projectile_ = projectile;
    }

    public DefaultAttackAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags map to fields as number << 3 | wire type: 10 is field 1, 18 is field 2 and 34 is
          // field 4, all length-delimited.
          case 10: { criticalMultiplier_ = input.ReadMessage(global::Sh.Settings.FloatRandom.DefaultInstance, extensionRegistry); break; }
          case 18: { damageGrades_ = input.ReadMessageArray<global::Sh.Settings.VariableDamageGroup>(tag, global::Sh.Settings.VariableDamageGroup.DefaultInstance, extensionRegistry); break; }
          // Tag 24 is field 3 as a varint (3 << 3 | 0), read as a bool.
          case 24: { input.ReadBool(out multiProjectile_); break; }
          case 34: { projectile_ = input.ReadMessage(global::Sh.Settings.AbilityProjectile.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Covers streams with no tag 18, since this constructor leaves the list null until that tag
      // is read.
      if (damageGrades_ == null) {
        damageGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.VariableDamageGroup>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DefaultAttackAbility(input, extensionRegistry);
    }

    public static DefaultAttackAbility DefaultInstance { get { return defaultInstance; } }
    public override DefaultAttackAbility DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasCriticalMultiplier { get { return criticalMultiplier_ != null; } }
    public global::Sh.Settings.FloatRandom CriticalMultiplier { get { return criticalMultiplier_; } }
    public bool DamageGradesNullOrEmpty { get { return damageGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.VariableDamageGroup> DamageGradesList { get { return damageGrades_; } }
    public bool MultiProjectile { get { return multiProjectile_; } }
    public bool HasProjectile { get { return projectile_ != null; } }
    public global::Sh.Settings.AbilityProjectile Projectile { get { return projectile_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (criticalMultiplier_ != null) { output.WriteMessage(1, criticalMultiplier_); }
      if (damageGrades_.Count > 0) { output.WriteMessageArray(2, damageGrades_); }
      // The flag is written even when false, so an attack with nothing else set still encodes to 2
      // bytes.
      output.WriteBool(3, multiProjectile_);
      if (projectile_ != null) { output.WriteMessage(4, projectile_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (criticalMultiplier_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, criticalMultiplier_); }
      foreach (global::Sh.Settings.VariableDamageGroup element in damageGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      // ComputeBoolSize always gives 2 here: 1 tag byte and 1 value byte.
      size += pb::CodedOutputStream.ComputeBoolSize(3, multiProjectile_);
      if (projectile_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, projectile_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DefaultAttackAbility other = obj as DefaultAttackAbility;
      if (other == null) return false;
      if (!object.Equals(criticalMultiplier_, other.criticalMultiplier_)) return false;
      if (damageGrades_.Count != other.damageGrades_.Count) return false;
      for (int ix = 0; ix < damageGrades_.Count; ix++) { if (!object.Equals(damageGrades_[ix], other.damageGrades_[ix])) return false; }
      // The comparison runs in field order and stops at the first difference; a null message
      // matches only another null.
      if (!multiProjectile_.Equals(other.multiProjectile_)) return false;
      if (!object.Equals(projectile_, other.projectile_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Optional messages pass their null check as the presence flag, while the bool is passed
      // with true and the list with no flag.
      PrintField("critical_multiplier", criticalMultiplier_ != null, criticalMultiplier_, writer);
      PrintField("damage_grades", damageGrades_, writer);
      PrintField("multi_projectile", true, multiProjectile_, writer);
      PrintField("projectile", projectile_ != null, projectile_, writer);
    }
  }
}

#endregion Designer generated code
