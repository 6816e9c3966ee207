/*
 * Message holding a list of resource coefficients, each a nested ResourceCoefficient pairing a
 * ResourceType with a float, and declared as an extension of LocationFeature via Ext. The outer
 * list uses field 1 and is read with ReadMessageArray, which builds each element through
 * ResourceCoefficient's stream constructor. A list that never appears is replaced by a shared
 * empty collection, so Count is always safe to read. Writing, sizing, equality and printing at
 * both levels must agree on field numbers and presence.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BonusResourcesFeature : pb::GeneratedMessageLite<BonusResourcesFeature> {
    private static readonly BonusResourcesFeature defaultInstance = new BonusResourcesFeature();
    /// <summary>
    /// The same number 104 is used by ArsenalRoomArticle, but as an extension of Room rather than
    /// LocationFeature; extension numbers are scoped to the extended message, so the two do not
    /// collide.
    /// </summary>
    public const int ExtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.LocationFeature, global::Sh.Settings.BonusResourcesFeature> Ext;

    /// <summary>
    /// Never null once a constructor finishes; each element is a ResourceCoefficient message.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient> coefficients_;

    private BonusResourcesFeature() {
      // Gives the default instance the shared empty list so the non-null rule holds there too.
      coefficients_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient>();
    }

    public BonusResourcesFeature(
        scg::IList<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient> coefficients = null) {
      // Null maps to the shared empty collection; a supplied list is wrapped without copying, so
      // later changes to it are visible here.
      this.coefficients_ = coefficients == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient>() : new sco::ReadOnlyCollection<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient>(coefficients);
    }

    public BonusResourcesFeature(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. Every element is parsed with
          // ResourceCoefficient.DefaultInstance as prototype and the caller's extension registry.
          case 10: { coefficients_ = input.ReadMessageArray<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient>(tag, global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Runs when the stream had no field 1, keeping CoefficientsList non-null.
      if (coefficients_ == null) {
        coefficients_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BonusResourcesFeature(input, extensionRegistry);
    }

    public static BonusResourcesFeature DefaultInstance { get { return defaultInstance; } }
    public override BonusResourcesFeature DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ResourceCoefficient : pb::GeneratedMessageLite<ResourceCoefficient> {
        /// <summary>
        /// Prototype for parsing each list element, with type MANA and coefficient 0.
        /// </summary>
        private static readonly ResourceCoefficient defaultInstance = new ResourceCoefficient();

        /// <summary>
        /// The initial type is MANA, which a parsed coefficient also keeps when its field 1 is
        /// absent. Since the enum is always written, MANA still appears on the wire.
        /// </summary>
        private global::Sh.Settings.ResourceType type_ = global::Sh.Settings.ResourceType.MANA;
        private float coefficient_;

        private ResourceCoefficient() {
        }

        public ResourceCoefficient(
            global::Sh.Settings.ResourceType type = global::Sh.Settings.ResourceType.MANA,
            float coefficient = 0F) {
          this.type_ = type;
          this.coefficient_ = coefficient;
        }

        public ResourceCoefficient(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 as a varint enum; tag 21 is field 2 as a fixed32 float.
              case 8: { input.ReadEnum(ref type_); break; }
              case 21: { input.ReadFloat(out coefficient_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ResourceCoefficient(input, extensionRegistry);
        }

        public static ResourceCoefficient DefaultInstance { get { return defaultInstance; } }
        public override ResourceCoefficient DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.ResourceType Type { get { return type_; } }
        public float Coefficient { get { return coefficient_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Both fields are written unconditionally, so a coefficient of 0 is still sent and costs
          // the same 5 bytes as any other value.
          output.WriteEnum(1, (int) type_, type_);
          output.WriteFloat(2, coefficient_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// The enum takes a tag byte plus its varint and the float a tag byte plus 4, so a type
        /// number under 128 gives 2 + 5 = 7 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
          size += pb::CodedOutputStream.ComputeFloatSize(2, coefficient_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ResourceCoefficient other = obj as ResourceCoefficient;
          if (other == null) return false;
          if (!type_.Equals(other.type_)) return false;
          // float.Equals makes two NaN coefficients compare equal, so an entry holding NaN still
          // equals itself.
          if (!coefficient_.Equals(other.coefficient_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          // Both fields print every time, matching their unconditional writes.
          PrintField("type", true, type_, writer);
          PrintField("coefficient", true, coefficient_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Only Count is checked, because the list is never null.
    /// </summary>
    public bool CoefficientsNullOrEmpty { get { return coefficients_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient> CoefficientsList { get { return coefficients_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written for an empty list, so an empty feature serializes to 0 bytes.
      if (coefficients_.Count > 0) { output.WriteMessageArray(1, coefficients_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Sums tag, length prefix and body for each element. Two 7-byte coefficients give 2 × 9 = 18
      // bytes.
      foreach (global::Sh.Settings.BonusResourcesFeature.Types.ResourceCoefficient element in coefficients_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BonusResourcesFeature other = obj as BonusResourcesFeature;
      if (other == null) return false;
      if (coefficients_.Count != other.coefficients_.Count) return false;
      // Compared in order, each element through ResourceCoefficient.Equals; the same coefficients
      // in another order are unequal.
      for (int ix = 0; ix < coefficients_.Count; ix++) { if (!object.Equals(coefficients_[ix], other.coefficients_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("coefficients", coefficients_, writer);
    }
  }
}

#endregion Designer generated code
