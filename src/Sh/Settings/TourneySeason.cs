/*
 * Holds a list of TourneySeasonReward entries as repeated field 1, along with the nested
 * TourneySeasonReward message, which declares no fields of its own. A season is built by wrapping
 * a caller's list or by parsing a stream, and either way the list is non-null afterwards. Because
 * each TourneySeasonReward serialises to zero bytes, every list element still costs only its tag
 * and a zero length prefix. Since TourneySeasonReward.Equals is true for any pair, two seasons
 * compare equal whenever their lists have the same length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneySeason : pb::GeneratedMessageLite<TourneySeason> {
    private static readonly TourneySeason defaultInstance = new TourneySeason();

    private sco::ReadOnlyCollection<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward> rewards_;

    private TourneySeason() {
      // Keeps rewards_ non-null for DefaultInstance, which the Count checks below depend on.
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward>();
    }

    public TourneySeason(
        scg::IList<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward> rewards = null) {
      // Wraps the given list without copying it; null falls back to the cached collection.
      this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward>() : new sco::ReadOnlyCollection<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward>(rewards);
    }

    public TourneySeason(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; the parsed list is assigned as the whole field.
          case 10: { rewards_ = input.ReadMessageArray<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward>(tag, global::Sh.Settings.TourneySeason.Types.TourneySeasonReward.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Input without field 1 leaves rewards_ null until this point, so it is filled in here.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneySeason(input, extensionRegistry);
    }

    public static TourneySeason DefaultInstance { get { return defaultInstance; } }
    public override TourneySeason DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Has no fields: parsing only consumes tags, writing adds nothing, SerializedSize is 0 and
      /// any two instances are equal.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class TourneySeasonReward : pb::GeneratedMessageLite<TourneySeasonReward> {
        private static readonly TourneySeasonReward defaultInstance = new TourneySeasonReward();


        public TourneySeasonReward() {
        }

        public TourneySeasonReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
                // All tags other than 0 or an end-group tag end up here, since no field is
                // declared.
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new TourneySeasonReward(input, extensionRegistry);
        }

        public static TourneySeasonReward DefaultInstance { get { return defaultInstance; } }
        public override TourneySeasonReward DefaultInstanceForType { get { return DefaultInstance; } }


        /// <summary>
        /// Writes nothing, so a reward nested in a season appears on the wire as just a tag and a
        /// zero length.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          TourneySeasonReward other = obj as TourneySeasonReward;
          if (other == null) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
        }
      }

    }
    #endregion

    public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TourneySeason.Types.TourneySeasonReward> RewardsList { get { return rewards_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Skipped entirely when the list is empty, so an empty season serialises to zero bytes.
      if (rewards_.Count > 0) { output.WriteMessageArray(1, rewards_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each empty reward costs 2 bytes, one tag byte and one zero-length byte, so three rewards
      // give 6.
      foreach (global::Sh.Settings.TourneySeason.Types.TourneySeasonReward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneySeason other = obj as TourneySeason;
      if (other == null) return false;
      if (rewards_.Count != other.rewards_.Count) return false;
      // Element comparison always succeeds for TourneySeasonReward, so only the counts decide the
      // result.
      for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rewards", rewards_, writer);
    }
  }
}

#endregion Designer generated code
