/*
 * Holds a list of gift entries keyed by throne level, each with a Resources message, plus three
 * int limits named take, sent and sent-for-reward. The list is field 1 and the limits are fields 2
 * to 4. The parsing constructor reads them, WriteTo writes them in field order, and
 * CalcSerializedSize sums the same pieces so SerializedSize matches. GiftByThroneLevel is a nested
 * message with its own parser and writer, and the outer class calls it for each list element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FriendsGifts : pb::GeneratedMessageLite<FriendsGifts> {
    private static readonly FriendsGifts defaultInstance = new FriendsGifts();

    /// <summary>
    /// Kept in the order read or given, and Equals compares it by position. No sorting or lookup by
    /// throne level happens in this class.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel> gifts_;
    /// <summary>
    /// The three limits are always written, even when 0, so a default instance encodes to 6 bytes.
    /// </summary>
    private int takeGiftsLimit_;
    private int sentGiftsLimit_;
    private int sentGiftsLimitForReward_;

    private FriendsGifts() {
      // Starts from the cached collection, so the default instance answers Count without holding a
      // null list.
      gifts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel>();
    }

    public FriendsGifts(
        scg::IList<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel> gifts = null,
        int takeGiftsLimit = 0,
        int sentGiftsLimit = 0,
        int sentGiftsLimitForReward = 0) {
      // A supplied list is wrapped by ReadOnlyCollection, not copied, so later edits to it show
      // through GiftsList. Null gives the cached fallback.
      this.gifts_ = gifts == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel>() : new sco::ReadOnlyCollection<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel>(gifts);
      this.takeGiftsLimit_ = takeGiftsLimit;
      this.sentGiftsLimit_ = sentGiftsLimit;
      this.sentGiftsLimitForReward_ = sentGiftsLimitForReward;
    }

    public FriendsGifts(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited, parsed element by element with
          // GiftByThroneLevel.DefaultInstance as the prototype.
          case 10: { gifts_ = input.ReadMessageArray<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel>(tag, global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel.DefaultInstance, extensionRegistry); break; }
          // Tags 16, 24 and 32 are fields 2, 3 and 4 as varints. A limit seen twice keeps its last
          // value.
          case 16: { input.ReadInt32(out takeGiftsLimit_); break; }
          case 24: { input.ReadInt32(out sentGiftsLimit_); break; }
          case 32: { input.ReadInt32(out sentGiftsLimitForReward_); break; }
        }
      }
      // If no field 1 was read, the list is still null, so the cached fallback replaces it.
      if (gifts_ == null) {
        gifts_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FriendsGifts(input, extensionRegistry);
    }

    public static FriendsGifts DefaultInstance { get { return defaultInstance; } }
    public override FriendsGifts DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Binds an int throne level (field 1, always written) to an optional Resources message
      /// (field 2, written only when non-null).
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GiftByThroneLevel : pb::GeneratedMessageLite<GiftByThroneLevel> {
        private static readonly GiftByThroneLevel defaultInstance = new GiftByThroneLevel();

        private int throneLevel_;
        private global::Sh.Settings.Resources resources_;

        private GiftByThroneLevel() {
        }

        public GiftByThroneLevel(
            int throneLevel = 0,
            global::Sh.Settings.Resources resources = null) {
          this.throneLevel_ = throneLevel;
          this.resources_ = resources;
        }

        public GiftByThroneLevel(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out throneLevel_); break; }
              // Tag 18 is field 2, a nested Resources message parsed against its default instance
              // with the same extension registry.
              case 18: { resources_ = input.ReadMessage(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new GiftByThroneLevel(input, extensionRegistry);
        }

        public static GiftByThroneLevel DefaultInstance { get { return defaultInstance; } }
        public override GiftByThroneLevel DefaultInstanceForType { get { return DefaultInstance; } }

        public int ThroneLevel { get { return throneLevel_; } }
        public global::Sh.Settings.Resources Resources { get { return resources_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, throneLevel_);
          if (resources_ != null) { output.WriteMessage(2, resources_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throneLevel_);
          // Example: throne level 3 with no resources costs 1 + 1 = 2 bytes. With a Resources body
          // of n bytes, add 1 tag byte, the length prefix and n.
          if (resources_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, resources_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          GiftByThroneLevel other = obj as GiftByThroneLevel;
          if (other == null) return false;
          if (!throneLevel_.Equals(other.throneLevel_)) return false;
          // object.Equals makes two missing resources equal and otherwise uses Resources.Equals.
          if (!object.Equals(resources_, other.resources_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne_level", true, throneLevel_, writer);
          PrintField("resources", resources_ != null, resources_, writer);
        }
      }

    }
    #endregion

    public bool GiftsNullOrEmpty { get { return gifts_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel> GiftsList { get { return gifts_; } }
    public int TakeGiftsLimit { get { return takeGiftsLimit_; } }
    public int SentGiftsLimit { get { return sentGiftsLimit_; } }
    public int SentGiftsLimitForReward { get { return sentGiftsLimitForReward_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // When the gift list is empty, field 1 is skipped, but the three limits are still written.
      if (gifts_.Count > 0) { output.WriteMessageArray(1, gifts_); }
      output.WriteInt32(2, takeGiftsLimit_);
      output.WriteInt32(3, sentGiftsLimit_);
      output.WriteInt32(4, sentGiftsLimitForReward_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: two gifts whose bodies are 4 bytes each add 2 × (1 + 1 + 4) = 12 bytes. Three
      // limits of 0, 5 and 200 add 2 + 2 + 3 = 7, for 19 bytes in total.
      foreach (global::Sh.Settings.FriendsGifts.Types.GiftByThroneLevel element in gifts_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, takeGiftsLimit_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, sentGiftsLimit_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, sentGiftsLimitForReward_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FriendsGifts other = obj as FriendsGifts;
      if (other == null) return false;
      if (gifts_.Count != other.gifts_.Count) return false;
      // Gifts are matched position by position after a count check, so the same entries in another
      // order make the objects unequal.
      for (int ix = 0; ix < gifts_.Count; ix++) { if (!object.Equals(gifts_[ix], other.gifts_[ix])) return false; }
      if (!takeGiftsLimit_.Equals(other.takeGiftsLimit_)) return false;
      if (!sentGiftsLimit_.Equals(other.sentGiftsLimit_)) return false;
      if (!sentGiftsLimitForReward_.Equals(other.sentGiftsLimitForReward_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The list form of PrintField takes no presence flag. The limits are printed with true
      // because they are always present.
      PrintField("gifts", gifts_, writer);
      PrintField("take_gifts_limit", true, takeGiftsLimit_, writer);
      PrintField("sent_gifts_limit", true, sentGiftsLimit_, writer);
      PrintField("sent_gifts_limit_for_reward", true, sentGiftsLimitForReward_, writer);
    }
  }
}

#endregion Designer generated code
