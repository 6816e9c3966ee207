/*
 * Holds one location feature as a protobuf lite message: a single FeatureType enum in field 1,
 * plus any extension fields registered against this type. The stream constructor does the parsing,
 * and Create wraps it so the library can build instances starting from DefaultInstance. WriteTo
 * and CalcSerializedSize must emit and count the same bytes: field 1 first, then the extensions.
 * Once built, an instance exposes only getters.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class LocationFeature : pb::ExtendableMessageLite<LocationFeature> {
    private static readonly LocationFeature defaultInstance = new LocationFeature();
    /// <summary>
    /// Reading the Descriptor property forces the descriptor class's static setup to run before
    /// this type is used. The result of the comparison is discarded.
    /// </summary>
    static LocationFeature() {
      object.ReferenceEquals(global::Sh.Settings.Proto.LocationFeatures.Descriptor, null);
    }

    /// <summary>
    /// Starts at CRAFT_TIME_REDUCTION (1), so a stream that never carries field 1 still yields a
    /// defined enum value.
    /// </summary>
    private global::Sh.Settings.LocationFeature.Types.FeatureType type_ = global::Sh.Settings.LocationFeature.Types.FeatureType.CRAFT_TIME_REDUCTION;

    private LocationFeature() {
    }

    public LocationFeature(
        global::Sh.Settings.LocationFeature.Types.FeatureType type = global::Sh.Settings.LocationFeature.Types.FeatureType.CRAFT_TIME_REDUCTION) {
      this.type_ = type;
    }

    public LocationFeature(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is field number * 8 + wire type, so tag 8 is field 1 as a varint.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it was read as a group, and the rest of the
            // stream is left to the caller. Any other unrecognised tag goes to ParseUnknownField
            // with the registry, which is how extension fields are picked up.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadEnum(ref type_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new LocationFeature(input, extensionRegistry);
    }

    public static LocationFeature DefaultInstance { get { return defaultInstance; } }
    public override LocationFeature DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum FeatureType {
        CRAFT_TIME_REDUCTION = 1,
        ADDITIONAL_FRIENDS_GIFT = 2,
        BONUS_RESOURCE_ATTACK_PREMIUM = 3,
        BONUS_RESOURCE_BATTLE_PREMIUM = 4,
        ALTERNATIVE_CRUSADE_PRICES = 5,
        ADDITIONAL_DAILY_QUEST_REWARDS = 6,
        LOCATION_RESOURCES_SAFE = 7,
      }

    }
    #endregion

    public global::Sh.Settings.LocationFeature.Types.FeatureType Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<LocationFeature>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // Field 1 is written even when it holds the default. For example, type 7 costs 2 bytes: one
      // tag byte and one varint byte.
      output.WriteEnum(1, (int) type_, type_);
      // 536870912 is 2^29, one past the largest legal protobuf field number, so every set
      // extension is written after field 1.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += ExtensionsSerializedSize;
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0. This stays consistent with Equals, since equal objects share a
    /// hash, but hashed collections then rely on Equals alone.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      LocationFeature other = obj as LocationFeature;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // Once the types match, ExtendableMessageLite's Equals decides the rest of the comparison.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
