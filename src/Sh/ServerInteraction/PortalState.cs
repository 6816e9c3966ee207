/*
 * Describes one portal as a protobuf-lite message: six int fields, a list of per-level win counts,
 * a list of top entries, the player's own rating and a list of visible shop group ids. The nested
 * Types.PortalLevelWins message is the element type of the level-wins list and follows the same
 * read, write, size, compare and print pattern. The stream constructor writes fields directly and
 * then replaces any missing list with a shared empty collection. WriteTo emits fields 1 to 10 in
 * ascending order, skips empty lists, and CalcSerializedSize must count the same bytes. Equals
 * compares every field and every list element in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PortalState : pb::GeneratedMessageLite<PortalState> {
    private static readonly PortalState defaultInstance = new PortalState();

    private int battlesEndTime_;
    private int endTime_;
    private int capacity_;
    private int rest_;
    private int locationResource_;
    private int lastAvailableLevel_;
    /// <summary>
    /// Like top_ and visibleShopGroups_, this list is empty rather than null when absent after
    /// normal construction, and its NullOrEmpty property checks only Count.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins> levelWins_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.PortalTopEntry> top_;
    private int ownRating_;
    /// <summary>
    /// Repeated int32 field 10, which may arrive packed or unpacked on the wire.
    /// </summary>
    private sco::ReadOnlyCollection<int> visibleShopGroups_;

    /// <summary>
    /// Only used for the default instance, whose three lists get cached empty collections so the
    /// getters never see null.
    /// </summary>
    private PortalState() {
      levelWins_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins>();
      top_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.PortalTopEntry>();
      visibleShopGroups_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    /// <summary>
    /// Each list argument is wrapped by ReadOnlyCollection without copying, so later changes to the
    /// caller's list show through; a null list becomes the cached empty collection.
    /// </summary>
    public PortalState(
        int battlesEndTime = 0,
        int endTime = 0,
        int capacity = 0,
        int rest = 0,
        int locationResource = 0,
        int lastAvailableLevel = 0,
        scg::IList<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins> levelWins = null,
        scg::IList<global::Sh.ServerInteraction.PortalTopEntry> top = null,
        int ownRating = 0,
        scg::IList<int> visibleShopGroups = null) {
      this.battlesEndTime_ = battlesEndTime;
      this.endTime_ = endTime;
      this.capacity_ = capacity;
      this.rest_ = rest;
      this.locationResource_ = locationResource;
      this.lastAvailableLevel_ = lastAvailableLevel;
      this.levelWins_ = levelWins == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins>(levelWins);
      this.top_ = top == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.PortalTopEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.PortalTopEntry>(top);
      this.ownRating_ = ownRating;
      this.visibleShopGroups_ = visibleShopGroups == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(visibleShopGroups);
    }

    public PortalState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tags are field number * 8 + wire type: 8 to 48 and 72 are varint fields 1 to 6 and 9,
      // while 58 and 66 are length-delimited messages for fields 7 and 8.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // A zero tag is never valid, so parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes a group-encoded message, so the constructor returns and
            // leaves the rest of the stream to the enclosing parser.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Unrecognised tags go to ParseUnknownField, which consumes them so the loop can
            // continue with the next tag.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out battlesEndTime_); break; }
          case 16: { input.ReadInt32(out endTime_); break; }
          case 24: { input.ReadInt32(out capacity_); break; }
          case 32: { input.ReadInt32(out rest_); break; }
          case 40: { input.ReadInt32(out locationResource_); break; }
          case 48: { input.ReadInt32(out lastAvailableLevel_); break; }
          // ReadMessageArray receives the current tag and a prototype instance, which it uses to
          // read the element messages.
          case 58: { levelWins_ = input.ReadMessageArray<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins>(tag, global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins.DefaultInstance, extensionRegistry); break; }
          case 66: { top_ = input.ReadMessageArray<global::Sh.ServerInteraction.PortalTopEntry>(tag, global::Sh.ServerInteraction.PortalTopEntry.DefaultInstance, extensionRegistry); break; }
          case 72: { input.ReadInt32(out ownRating_); break; }
          // Field 10 is accepted both as 80 (10 * 8 + 0, one value per tag) and as 82 (10 * 8 + 2,
          // a packed length-delimited run); ReadInt32Array is given the tag so it can read either
          // form.
          case 80:
          case 82: { visibleShopGroups_ = input.ReadInt32Array(tag); break; }
        }
      }
      // The parse path skips the private constructor, so any list field missing from the input is
      // still null at this point and is replaced here.
      if (levelWins_ == null) {
        levelWins_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins>();
      }
      if (top_ == null) {
        top_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.PortalTopEntry>();
      }
      if (visibleShopGroups_ == null) {
        visibleShopGroups_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PortalState(input, extensionRegistry);
    }

    public static PortalState DefaultInstance { get { return defaultInstance; } }
    public override PortalState DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    /// <summary>
    /// Holds the message types nested under PortalState.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PortalLevelWins : pb::GeneratedMessageLite<PortalLevelWins> {
        private static readonly PortalLevelWins defaultInstance = new PortalLevelWins();

        private int level_;
        private int wins_;

        private PortalLevelWins() {
        }

        public PortalLevelWins(
            int level = 0,
            int wins = 0) {
          this.level_ = level;
          this.wins_ = wins;
        }

        public PortalLevelWins(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          // Tag 8 is level_ (field 1) and 16 is wins_ (field 2), both varints; other tags follow
          // the same zero, end-group and unknown rules as the outer message.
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
              case 8: { input.ReadInt32(out level_); break; }
              case 16: { input.ReadInt32(out wins_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new PortalLevelWins(input, extensionRegistry);
        }

        public static PortalLevelWins DefaultInstance { get { return defaultInstance; } }
        public override PortalLevelWins DefaultInstanceForType { get { return DefaultInstance; } }

        public int Level { get { return level_; } }
        public int Wins { get { return wins_; } }

        /// <summary>
        /// Both fields are written even when 0, so the smallest encoding is four bytes.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, level_);
          output.WriteInt32(2, wins_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// For level 3 and wins 12, each field costs one tag byte and one varint byte, 4 bytes in
        /// all, matching WriteTo.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, level_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, wins_);
          return size;
        }

        /// <summary>
        /// Constant hash for every instance, consistent with Equals.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          PortalLevelWins other = obj as PortalLevelWins;
          if (other == null) return false;
          if (!level_.Equals(other.level_)) return false;
          if (!wins_.Equals(other.wins_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("level", true, level_, writer);
          PrintField("wins", true, wins_, writer);
        }
      }

    }
    #endregion

    public int BattlesEndTime { get { return battlesEndTime_; } }
    public int EndTime { get { return endTime_; } }
    public int Capacity { get { return capacity_; } }
    public int Rest { get { return rest_; } }
    public int LocationResource { get { return locationResource_; } }
    public int LastAvailableLevel { get { return lastAvailableLevel_; } }
    /// <summary>
    /// Despite the name, only Count is checked, since the list is not null after normal
    /// construction.
    /// </summary>
    public bool LevelWinsNullOrEmpty { get { return levelWins_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins> LevelWinsList { get { return levelWins_; } }
    public bool TopNullOrEmpty { get { return top_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.PortalTopEntry> TopList { get { return top_; } }
    public int OwnRating { get { return ownRating_; } }
    public bool VisibleShopGroupsNullOrEmpty { get { return visibleShopGroups_.Count == 0; } }
    public sco::ReadOnlyCollection<int> VisibleShopGroupsList { get { return visibleShopGroups_; } }

    /// <summary>
    /// Fields go out in ascending number order; the int fields are written whatever their value,
    /// and each list is skipped when empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, battlesEndTime_);
      output.WriteInt32(2, endTime_);
      output.WriteInt32(3, capacity_);
      output.WriteInt32(4, rest_);
      output.WriteInt32(5, locationResource_);
      output.WriteInt32(6, lastAvailableLevel_);
      if (levelWins_.Count > 0) { output.WriteMessageArray(7, levelWins_); }
      if (top_.Count > 0) { output.WriteMessageArray(8, top_); }
      output.WriteInt32(9, ownRating_);
      // How WriteInt32Array encodes the elements decides what CalcSerializedSize must count for
      // field 10.
      if (visibleShopGroups_.Count > 0) { output.WriteInt32Array(10, visibleShopGroups_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Must stay in step with WriteTo; a state with all seven ints 0 and every list empty comes to
    /// 14 bytes, 2 per int field, since empty lists add nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, battlesEndTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, endTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, capacity_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, rest_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, locationResource_);
      size += pb::CodedOutputStream.ComputeInt32Size(6, lastAvailableLevel_);
      foreach (global::Sh.ServerInteraction.PortalState.Types.PortalLevelWins element in levelWins_) { size += pb::CodedOutputStream.ComputeMessageSize(7, element); }
      foreach (global::Sh.ServerInteraction.PortalTopEntry element in top_) { size += pb::CodedOutputStream.ComputeMessageSize(8, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(9, ownRating_);
      // Each element is counted with its own tag, so this total is right only while
      // WriteInt32Array writes field 10 one tagged value at a time.
      foreach (int element in visibleShopGroups_) { size += pb::CodedOutputStream.ComputeInt32Size(10, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Checks every scalar and then every list pairwise in order via object.Equals, which calls
    /// each element type's Equals, so reordered lists compare unequal.
    /// </summary>
    public override bool Equals(object obj) {
      PortalState other = obj as PortalState;
      if (other == null) return false;
      if (!battlesEndTime_.Equals(other.battlesEndTime_)) return false;
      if (!endTime_.Equals(other.endTime_)) return false;
      if (!capacity_.Equals(other.capacity_)) return false;
      if (!rest_.Equals(other.rest_)) return false;
      if (!locationResource_.Equals(other.locationResource_)) return false;
      if (!lastAvailableLevel_.Equals(other.lastAvailableLevel_)) return false;
      if (levelWins_.Count != other.levelWins_.Count) return false;
      for (int ix = 0; ix < levelWins_.Count; ix++) { if (!object.Equals(levelWins_[ix], other.levelWins_[ix])) return false; }
      if (top_.Count != other.top_.Count) return false;
      for (int ix = 0; ix < top_.Count; ix++) { if (!object.Equals(top_[ix], other.top_[ix])) return false; }
      if (!ownRating_.Equals(other.ownRating_)) return false;
      if (visibleShopGroups_.Count != other.visibleShopGroups_.Count) return false;
      for (int ix = 0; ix < visibleShopGroups_.Count; ix++) { if (!object.Equals(visibleShopGroups_[ix], other.visibleShopGroups_[ix])) return false; }
      return true;
    }

    /// <summary>
    /// Lists use the overload without a presence flag, while every int field is printed whatever
    /// its value.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("battles_end_time", true, battlesEndTime_, writer);
      PrintField("end_time", true, endTime_, writer);
      PrintField("capacity", true, capacity_, writer);
      PrintField("rest", true, rest_, writer);
      PrintField("location_resource", true, locationResource_, writer);
      PrintField("last_available_level", true, lastAvailableLevel_, writer);
      PrintField("level_wins", levelWins_, writer);
      PrintField("top", top_, writer);
      PrintField("own_rating", true, ownRating_, writer);
      PrintField("visible_shop_groups", visibleShopGroups_, writer);
    }
  }
}

#endregion Designer generated code
