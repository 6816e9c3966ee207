/*
 * Collects the gemstone configuration as an immutable protobuf lite message of five repeated
 * fields. These hold gemstone definitions, per-resource experience values, scroll resource
 * entries, craft piece diffuse settings and value costs. The private and parameter constructors
 * start each list as a cached empty collection, and the stream constructor substitutes one for any
 * list its read loop left unset. WriteTo skips empty lists and CalcSerializedSize adds nothing for
 * them, so the two stay in step. The nested ResourceGemstoneExperience and ResourceGemScrollChance
 * messages follow the same read, write, size, compare and print pattern.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GemstoneSettings : pb::GeneratedMessageLite<GemstoneSettings> {
    /// <summary>
    /// Shared empty instance built through the private constructor, so all five lists are empty
    /// collections.
    /// </summary>
    private static readonly GemstoneSettings defaultInstance = new GemstoneSettings();

    /// <summary>
    /// These five lists are fields 1 to 5 on the wire, in declaration order.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Gemstone> gemstones_;
    private sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience> resourceExperiences_;
    private sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance> scrolls_;
    private sco::ReadOnlyCollection<global::Sh.Settings.CraftPieceDiffuseSettings> craftPieceDiffuseSettings_;
    private sco::ReadOnlyCollection<global::Sh.Settings.ValueCost> pieceCountTimes_;

    /// <summary>
    /// Each list starts as the cached empty collection for its element type, so the NullOrEmpty
    /// getters and WriteTo can read Count without a null check.
    /// </summary>
    private GemstoneSettings() {
      gemstones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Gemstone>();
      resourceExperiences_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience>();
      scrolls_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance>();
      craftPieceDiffuseSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftPieceDiffuseSettings>();
      pieceCountTimes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueCost>();
    }

    /// <summary>
    /// Each null argument becomes the cached empty collection. Each non-null list is wrapped rather
    /// than copied, so later changes the caller makes to it show through the matching List getter.
    /// </summary>
    public GemstoneSettings(
        scg::IList<global::Sh.Settings.Gemstone> gemstones = null,
        scg::IList<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience> resourceExperiences = null,
        scg::IList<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance> scrolls = null,
        scg::IList<global::Sh.Settings.CraftPieceDiffuseSettings> craftPieceDiffuseSettings = null,
        scg::IList<global::Sh.Settings.ValueCost> pieceCountTimes = null) {
      this.gemstones_ = gemstones == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Gemstone>() : new sco::ReadOnlyCollection<global::Sh.Settings.Gemstone>(gemstones);
      this.resourceExperiences_ = resourceExperiences == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience>() : new sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience>(resourceExperiences);
      this.scrolls_ = scrolls == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance>() : new sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance>(scrolls);
      this.craftPieceDiffuseSettings_ = craftPieceDiffuseSettings == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftPieceDiffuseSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.CraftPieceDiffuseSettings>(craftPieceDiffuseSettings);
      this.pieceCountTimes_ = pieceCountTimes == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueCost>() : new sco::ReadOnlyCollection<global::Sh.Settings.ValueCost>(pieceCountTimes);
    }

    /// <summary>
    /// Tags 10 to 42 in steps of 8 are fields 1 to 5, all length-delimited; for example 26 is (3
    /// &lt;&lt; 3) | 2, the scroll list. Each element type's DefaultInstance is passed as the
    /// prototype for reading that list's messages.
    /// </summary>
    public GemstoneSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Field number 0 is invalid in the wire format, so a zero tag aborts parsing with an
            // exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns at once when this message is read inside a group; other
            // unknown tags are skipped, so input with extra fields still parses.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Each gemstone is read as a full nested message, including its own level list.
          case 10: { gemstones_ = input.ReadMessageArray<global::Sh.Settings.Gemstone>(tag, global::Sh.Settings.Gemstone.DefaultInstance, extensionRegistry); break; }
          case 18: { resourceExperiences_ = input.ReadMessageArray<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience>(tag, global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience.DefaultInstance, extensionRegistry); break; }
          case 26: { scrolls_ = input.ReadMessageArray<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance>(tag, global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance.DefaultInstance, extensionRegistry); break; }
          case 34: { craftPieceDiffuseSettings_ = input.ReadMessageArray<global::Sh.Settings.CraftPieceDiffuseSettings>(tag, global::Sh.Settings.CraftPieceDiffuseSettings.DefaultInstance, extensionRegistry); break; }
          case 42: { pieceCountTimes_ = input.ReadMessageArray<global::Sh.Settings.ValueCost>(tag, global::Sh.Settings.ValueCost.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The stream constructor gives these fields no starting value, so any list absent from the
      // input is null until replaced here with the cached empty collection.
      if (gemstones_ == null) {
        gemstones_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Gemstone>();
      }
      if (resourceExperiences_ == null) {
        resourceExperiences_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience>();
      }
      if (scrolls_ == null) {
        scrolls_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance>();
      }
      if (craftPieceDiffuseSettings_ == null) {
        craftPieceDiffuseSettings_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CraftPieceDiffuseSettings>();
      }
      if (pieceCountTimes_ == null) {
        pieceCountTimes_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.ValueCost>();
      }
    }

    /// <summary>
    /// Builds a new message from the stream rather than changing the instance it is called on, so
    /// the default instance can act as the parsing factory.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GemstoneSettings(input, extensionRegistry);
    }

    public static GemstoneSettings DefaultInstance { get { return defaultInstance; } }
    public override GemstoneSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Pairs a resource type with an experience amount, carried as fields 1 and 2 on the wire; it
      /// is the element type of the resource experience list.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ResourceGemstoneExperience : pb::GeneratedMessageLite<ResourceGemstoneExperience> {
        private static readonly ResourceGemstoneExperience defaultInstance = new ResourceGemstoneExperience();

        /// <summary>
        /// The initializer runs in every constructor, so a parsed entry with no resource type field
        /// reports MANA.
        /// </summary>
        private global::Sh.Settings.ResourceType resourceType_ = global::Sh.Settings.ResourceType.MANA;
        private int experience_;

        private ResourceGemstoneExperience() {
        }

        public ResourceGemstoneExperience(
            global::Sh.Settings.ResourceType resourceType = global::Sh.Settings.ResourceType.MANA,
            int experience = 0) {
          this.resourceType_ = resourceType;
          this.experience_ = experience;
        }

        /// <summary>
        /// Tag 8 is field 1 read as an enum and tag 16 is field 2 as int32; missing fields keep
        /// MANA and 0.
        /// </summary>
        public ResourceGemstoneExperience(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadEnum(ref resourceType_); break; }
              case 16: { input.ReadInt32(out experience_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ResourceGemstoneExperience(input, extensionRegistry);
        }

        public static ResourceGemstoneExperience DefaultInstance { get { return defaultInstance; } }
        public override ResourceGemstoneExperience DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.ResourceType ResourceType { get { return resourceType_; } }
        public int Experience { get { return experience_; } }

        /// <summary>
        /// Both fields are written even at their default values, so a default entry still takes
        /// bytes on the wire.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteEnum(1, (int) resourceType_, resourceType_);
          output.WriteInt32(2, experience_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Matches WriteTo: the enum counts as its int value in varint form, and experience 1000
        /// adds one tag byte and a two-byte varint, 3 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) resourceType_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, experience_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Equal only when both the resource type and the amount match.
        /// </summary>
        public override bool Equals(object obj) {
          ResourceGemstoneExperience other = obj as ResourceGemstoneExperience;
          if (other == null) return false;
          if (!resourceType_.Equals(other.resourceType_)) return false;
          if (!experience_.Equals(other.experience_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("resource_type", true, resourceType_, writer);
          PrintField("experience", true, experience_, writer);
        }
      }

      /// <summary>
      /// Carries a single resource type as field 1; it is the element type of the scroll list.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ResourceGemScrollChance : pb::GeneratedMessageLite<ResourceGemScrollChance> {
        private static readonly ResourceGemScrollChance defaultInstance = new ResourceGemScrollChance();

        private global::Sh.Settings.ResourceType resourceType_ = global::Sh.Settings.ResourceType.MANA;

        private ResourceGemScrollChance() {
        }

        public ResourceGemScrollChance(
            global::Sh.Settings.ResourceType resourceType = global::Sh.Settings.ResourceType.MANA) {
          this.resourceType_ = resourceType;
        }

        public ResourceGemScrollChance(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Only tag 8, field 1 as a varint enum, is recognised; anything else goes through
              // the unknown-field path, and a missing field leaves MANA.
              case 8: { input.ReadEnum(ref resourceType_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ResourceGemScrollChance(input, extensionRegistry);
        }

        public static ResourceGemScrollChance DefaultInstance { get { return defaultInstance; } }
        public override ResourceGemScrollChance DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.ResourceType ResourceType { get { return resourceType_; } }

        /// <summary>
        /// Always written, so every element of the scroll list produces at least a tag and a value.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteEnum(1, (int) resourceType_, resourceType_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) resourceType_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ResourceGemScrollChance other = obj as ResourceGemScrollChance;
          if (other == null) return false;
          if (!resourceType_.Equals(other.resourceType_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("resource_type", true, resourceType_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Each NullOrEmpty getter reads Count directly and so depends on the constructors having
    /// replaced null with an empty collection.
    /// </summary>
    public bool GemstonesNullOrEmpty { get { return gemstones_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Gemstone> GemstonesList { get { return gemstones_; } }
    public bool ResourceExperiencesNullOrEmpty { get { return resourceExperiences_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience> ResourceExperiencesList { get { return resourceExperiences_; } }
    public bool ScrollsNullOrEmpty { get { return scrolls_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance> ScrollsList { get { return scrolls_; } }
    public bool CraftPieceDiffuseSettingsNullOrEmpty { get { return craftPieceDiffuseSettings_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CraftPieceDiffuseSettings> CraftPieceDiffuseSettingsList { get { return craftPieceDiffuseSettings_; } }
    public bool PieceCountTimesNullOrEmpty { get { return pieceCountTimes_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.ValueCost> PieceCountTimesList { get { return pieceCountTimes_; } }

    /// <summary>
    /// Lists are written in field order 1 to 5, each skipped when empty; message elements are never
    /// packed, so each element goes out with its own field tag and length prefix.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (gemstones_.Count > 0) { output.WriteMessageArray(1, gemstones_); }
      if (resourceExperiences_.Count > 0) { output.WriteMessageArray(2, resourceExperiences_); }
      if (scrolls_.Count > 0) { output.WriteMessageArray(3, scrolls_); }
      if (craftPieceDiffuseSettings_.Count > 0) { output.WriteMessageArray(4, craftPieceDiffuseSettings_); }
      if (pieceCountTimes_.Count > 0) { output.WriteMessageArray(5, pieceCountTimes_); }
    }

    /// <summary>
    /// Recomputed on every read; no size is cached, so each call walks every nested gemstone and
    /// level.
    /// </summary>
    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Sums per element so it stays in step with WriteTo: each element adds its tag, a length
    /// prefix and its own serialized size, and an empty list adds nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.Gemstone element in gemstones_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.Settings.GemstoneSettings.Types.ResourceGemstoneExperience element in resourceExperiences_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Sh.Settings.GemstoneSettings.Types.ResourceGemScrollChance element in scrolls_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      foreach (global::Sh.Settings.CraftPieceDiffuseSettings element in craftPieceDiffuseSettings_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      foreach (global::Sh.Settings.ValueCost element in pieceCountTimes_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      return size;
    }

    /// <summary>
    /// Same constant for every instance, consistent with the list-by-list Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Lists are compared in order. Any difference in count, or in one element at the same index,
    /// makes the settings unequal, and nested messages compare through their own field-by-field
    /// Equals.
    /// </summary>
    public override bool Equals(object obj) {
      GemstoneSettings other = obj as GemstoneSettings;
      if (other == null) return false;
      if (gemstones_.Count != other.gemstones_.Count) return false;
      for (int ix = 0; ix < gemstones_.Count; ix++) { if (!object.Equals(gemstones_[ix], other.gemstones_[ix])) return false; }
      if (resourceExperiences_.Count != other.resourceExperiences_.Count) return false;
      for (int ix = 0; ix < resourceExperiences_.Count; ix++) { if (!object.Equals(resourceExperiences_[ix], other.resourceExperiences_[ix])) return false; }
      if (scrolls_.Count != other.scrolls_.Count) return false;
      for (int ix = 0; ix < scrolls_.Count; ix++) { if (!object.Equals(scrolls_[ix], other.scrolls_[ix])) return false; }
      if (craftPieceDiffuseSettings_.Count != other.craftPieceDiffuseSettings_.Count) return false;
      for (int ix = 0; ix < craftPieceDiffuseSettings_.Count; ix++) { if (!object.Equals(craftPieceDiffuseSettings_[ix], other.craftPieceDiffuseSettings_[ix])) return false; }
      if (pieceCountTimes_.Count != other.pieceCountTimes_.Count) return false;
      for (int ix = 0; ix < pieceCountTimes_.Count; ix++) { if (!object.Equals(pieceCountTimes_[ix], other.pieceCountTimes_[ix])) return false; }
      return true;
    }

    /// <summary>
    /// Each list is printed through the repeated-field overload, in the same order as the wire
    /// fields.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gemstones", gemstones_, writer);
      PrintField("resource_experiences", resourceExperiences_, writer);
      PrintField("scrolls", scrolls_, writer);
      PrintField("craft_piece_diffuse_settings", craftPieceDiffuseSettings_, writer);
      PrintField("piece_count_times", pieceCountTimes_, writer);
    }
  }
}

#endregion Designer generated code
