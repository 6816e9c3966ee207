/*
 * Wraps one repeated field for the protocol buffers wire format: a read-only list of nested
 * RewardProgress messages stored as field 1. RewardProgress declares no fields, so each element
 * parses by handing every tag to ParseUnknownField and writes no bytes. The outer message
 * therefore serializes as one tag byte and one zero-length byte per element. Because every
 * RewardProgress equals every other, two lists of non-null elements compare equal when their
 * counts match.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanResourceRewardSettings : pb::GeneratedMessageLite<ClanResourceRewardSettings> {
    /// <summary>
    /// Built through the private constructor, so its list is the cached empty collection.
    /// </summary>
    private static readonly ClanResourceRewardSettings defaultInstance = new ClanResourceRewardSettings();

    /// <summary>
    /// Set to the shared empty collection instead of null whenever the field is absent, so Count
    /// can be read directly.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress> rewardsProgress_;

    private ClanResourceRewardSettings() {
      rewardsProgress_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress>();
    }

    /// <summary>
    /// A null argument becomes the cached empty collection. A given list is wrapped by
    /// ReadOnlyCollection, not copied.
    /// </summary>
    public ClanResourceRewardSettings(
        scg::IList<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress> rewardsProgress = null) {
      this.rewardsProgress_ = rewardsProgress == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress>(rewardsProgress);
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 × 8 + 2). Each time it appears, the list is replaced
    /// by the result of ReadMessageArray, parsed against RewardProgress.DefaultInstance.
    /// </summary>
    public ClanResourceRewardSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { rewardsProgress_ = input.ReadMessageArray<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress>(tag, global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress.DefaultInstance, extensionRegistry); break; }
        }
      }
      // If tag 10 never appeared, the list is still null here and receives the shared empty
      // collection.
      if (rewardsProgress_ == null) {
        rewardsProgress_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanResourceRewardSettings(input, extensionRegistry);
    }

    public static ClanResourceRewardSettings DefaultInstance { get { return defaultInstance; } }
    public override ClanResourceRewardSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    /// <summary>
    /// Holds the nested message type that serves as the list element.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// An empty message: with no declared fields, the parser forwards every nonzero tag to
      /// ParseUnknownField, WriteTo emits nothing and the size is always 0.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RewardProgress : pb::GeneratedMessageLite<RewardProgress> {
        private static readonly RewardProgress defaultInstance = new RewardProgress();


        public RewardProgress() {
        }

        /// <summary>
        /// Every nonzero tag reaches the default branch. Reading stops at the end of input or at an
        /// end-group tag.
        /// </summary>
        public RewardProgress(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RewardProgress(input, extensionRegistry);
        }

        public static RewardProgress DefaultInstance { get { return defaultInstance; } }
        public override RewardProgress DefaultInstanceForType { get { return DefaultInstance; } }


        /// <summary>
        /// Writes nothing, which matches the 0 returned by CalcSerializedSize.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Every RewardProgress equals every other, since no field can differ. Null or an object of
        /// another type gives false.
        /// </summary>
        public override bool Equals(object obj) {
          RewardProgress other = obj as RewardProgress;
          if (other == null) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
        }
      }

    }
    #endregion

    public bool RewardsProgressNullOrEmpty { get { return rewardsProgress_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress> RewardsProgressList { get { return rewardsProgress_; } }

    /// <summary>
    /// An empty list writes nothing. Otherwise each element goes out under field 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (rewardsProgress_.Count > 0) { output.WriteMessageArray(1, rewardsProgress_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Each element adds ComputeMessageSize(1, element): one tag byte, one length byte holding 0
    /// and no body. Three elements therefore give 6 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Welrevel.Settings.ClanResourceRewardSettings.Types.RewardProgress element in rewardsProgress_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanResourceRewardSettings other = obj as ClanResourceRewardSettings;
      if (other == null) return false;
      if (rewardsProgress_.Count != other.rewardsProgress_.Count) return false;
      // Elements are compared position by position with object.Equals, which defers to the
      // RewardProgress Equals for non-null elements.
      for (int ix = 0; ix < rewardsProgress_.Count; ix++) { if (!object.Equals(rewardsProgress_[ix], other.rewardsProgress_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints the list under its wire field name.
      PrintField("rewards_progress", rewardsProgress_, writer);
    }
  }
}

#endregion Designer generated code
