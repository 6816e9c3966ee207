/*
 * Describes two lists of graded float lists as an immutable protocol buffer message that extends
 * Ability under field 110. Each outer list holds FloatValues messages, and each FloatValues holds
 * a list of floats, giving a two-level table per field. Parsing reads whole message arrays for
 * fields 1 and 2. Any field that never appeared is then replaced with a shared empty collection,
 * so getters, count checks and loops can rely on a non-null list. WriteTo skips empty lists, and
 * CalcSerializedSize sums the same elements in the same order so the reported size matches the
 * written bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChainProjectileAbility : pb::GeneratedMessageLite<ChainProjectileAbility> {
    private static readonly ChainProjectileAbility defaultInstance = new ChainProjectileAbility();
    public const int ExtFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Ability, global::Sh.Settings.ChainProjectileAbility> Ext;
    static ChainProjectileAbility() {
      // Reading Descriptor runs that class's static initialization before this type is used; the
      // comparison result is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.AbilitiesMore.Descriptor, null);
    }

    /// <summary>
    /// Both collections are read-only and are assigned only in constructors, which keeps the
    /// message unchanged once built.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues> damageReductionGrades_;
    private sco::ReadOnlyCollection<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues> disableReductionGrades_;

    private ChainProjectileAbility() {
      // The default instance shares cached empty collections instead of allocating its own.
      damageReductionGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>();
      disableReductionGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>();
    }

    public ChainProjectileAbility(
        scg::IList<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues> damageReductionGrades = null,
        scg::IList<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues> disableReductionGrades = null) {
      // A supplied list is wrapped rather than copied, so later changes to the caller's list show
      // through this message. Null becomes the shared empty collection.
      this.damageReductionGrades_ = damageReductionGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>() : new sco::ReadOnlyCollection<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>(damageReductionGrades);
      this.disableReductionGrades_ = disableReductionGrades == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>() : new sco::ReadOnlyCollection<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>(disableReductionGrades);
    }

    public ChainProjectileAbility(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10 and 18 are fields 1 and 2 with the length-delimited wire type. Each is read as
          // an array of FloatValues, using the default instance as the prototype.
          case 10: { damageReductionGrades_ = input.ReadMessageArray<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>(tag, global::Sh.Settings.ChainProjectileAbility.Types.FloatValues.DefaultInstance, extensionRegistry); break; }
          case 18: { disableReductionGrades_ = input.ReadMessageArray<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>(tag, global::Sh.Settings.ChainProjectileAbility.Types.FloatValues.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Fields start null in this constructor. A field absent from the input would otherwise stay
      // null and break the Count checks in WriteTo, Equals and the NullOrEmpty getters.
      if (damageReductionGrades_ == null) {
        damageReductionGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>();
      }
      if (disableReductionGrades_ == null) {
        disableReductionGrades_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChainProjectileAbility(input, extensionRegistry);
    }

    public static ChainProjectileAbility DefaultInstance { get { return defaultInstance; } }
    public override ChainProjectileAbility DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class FloatValues : pb::GeneratedMessageLite<FloatValues> {
        private static readonly FloatValues defaultInstance = new FloatValues();
        static FloatValues() {
          object.ReferenceEquals(global::Sh.Settings.Proto.AbilitiesMore.Descriptor, null);
        }

        private sco::ReadOnlyCollection<float> values_;

        private FloatValues() {
          values_ = pb::ReadOnlyCollectionsCache.Get<float>();
        }

        public FloatValues(
            scg::IList<float> values = null) {
          this.values_ = values == null ? pb::ReadOnlyCollectionsCache.Get<float>() : new sco::ReadOnlyCollection<float>(values);
        }

        public FloatValues(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 13 is field 1 as a single fixed32 float, and tag 10 is field 1 as a
              // length-delimited packed block. Both are passed to ReadFloatArray with the tag, so
              // it can tell which form it is reading.
              case 13:
              case 10: { values_ = input.ReadFloatArray(tag); break; }
            }
          }
          // A missing field is replaced by the shared empty collection, as in the outer message.
          if (values_ == null) {
            values_ = pb::ReadOnlyCollectionsCache.Get<float>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new FloatValues(input, extensionRegistry);
        }

        public static FloatValues DefaultInstance { get { return defaultInstance; } }
        public override FloatValues DefaultInstanceForType { get { return DefaultInstance; } }

        /// <summary>
        /// Checks only Count, because the constructors replace an absent list with the empty
        /// collection.
        /// </summary>
        public bool ValuesNullOrEmpty { get { return values_.Count == 0; } }
        public sco::ReadOnlyCollection<float> ValuesList { get { return values_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // An empty list writes nothing, so a FloatValues with no values serializes to zero
          // bytes.
          if (values_.Count > 0) { output.WriteFloatArray(1, values_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Every float costs one tag byte plus four data bytes, so three values give 15 bytes.
          foreach (float element in values_) { size += pb::CodedOutputStream.ComputeFloatSize(1, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          FloatValues other = obj as FloatValues;
          if (other == null) return false;
          if (values_.Count != other.values_.Count) return false;
          // object.Equals boxes each float and calls float.Equals, so two NaN entries compare
          // equal, unlike with the == operator.
          for (int ix = 0; ix < values_.Count; ix++) { if (!object.Equals(values_[ix], other.values_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("values", values_, writer);
        }
      }

    }
    #endregion

    public bool DamageReductionGradesNullOrEmpty { get { return damageReductionGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues> DamageReductionGradesList { get { return damageReductionGrades_; } }
    public bool DisableReductionGradesNullOrEmpty { get { return disableReductionGrades_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ChainProjectileAbility.Types.FloatValues> DisableReductionGradesList { get { return disableReductionGrades_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is written before field 2, the same order in which CalcSerializedSize sums them.
      if (damageReductionGrades_.Count > 0) { output.WriteMessageArray(1, damageReductionGrades_); }
      if (disableReductionGrades_.Count > 0) { output.WriteMessageArray(2, disableReductionGrades_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs a tag byte, a length varint and its own size. A FloatValues holding two
      // floats is 10 bytes inside, so it adds 1 + 1 + 10 = 12.
      foreach (global::Sh.Settings.ChainProjectileAbility.Types.FloatValues element in damageReductionGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.ChainProjectileAbility.Types.FloatValues element in disableReductionGrades_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    /// <summary>
    /// A constant hash keeps hashing consistent with Equals whatever the list contents.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Lists are equal only when they have the same length and equal FloatValues at each position;
    /// each pair in turn compares its floats in order.
    /// </summary>
    public override bool Equals(object obj) {
      ChainProjectileAbility other = obj as ChainProjectileAbility;
      if (other == null) return false;
      if (damageReductionGrades_.Count != other.damageReductionGrades_.Count) return false;
      for (int ix = 0; ix < damageReductionGrades_.Count; ix++) { if (!object.Equals(damageReductionGrades_[ix], other.damageReductionGrades_[ix])) return false; }
      if (disableReductionGrades_.Count != other.disableReductionGrades_.Count) return false;
      for (int ix = 0; ix < disableReductionGrades_.Count; ix++) { if (!object.Equals(disableReductionGrades_[ix], other.disableReductionGrades_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("damage_reduction_grades", damageReductionGrades_, writer);
      PrintField("disable_reduction_grades", disableReductionGrades_, writer);
    }
  }
}

#endregion Designer generated code
