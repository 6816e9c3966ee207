/*
 * Holds a travel map reply as a read-only protocol buffer message with four repeated fields
 * (invasions, PvE points, PvP points and completed PvE ids), plus the nested PvePoint and PvpPoint
 * messages that fill two of them. An instance is built either from caller lists through the
 * optional-argument constructor or from a stream by the parsing constructor, which reads tags
 * until input ends. WriteTo and CalcSerializedSize then walk the same fields in field-number order
 * and skip empty lists, so the two must always change together. The message is tied to
 * BaseResponse as extension field 404 through the static Cmd.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TravelMapResponse : pb::GeneratedMessageLite<TravelMapResponse> {
    /// <summary>
    /// Built with the private constructor, so every list holds the collection from
    /// ReadOnlyCollectionsCache; DefaultInstance hands out this one shared object as the type's
    /// prototype.
    /// </summary>
    private static readonly TravelMapResponse defaultInstance = new TravelMapResponse();
    /// <summary>
    /// Field number under which this message extends BaseResponse; it must match the number given
    /// when Cmd is created.
    /// </summary>
    public const int CmdFieldNumber = 404;
    /// <summary>
    /// This class declares Cmd but never assigns it, so it stays null until other code sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TravelMapResponse> Cmd;
    static TravelMapResponse() {
      // The comparison result is discarded; only the read matters, because reading a static field
      // of CommandResponses makes the runtime run that class's static initialization before this
      // type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    /// <summary>
    /// The message exposes no setters, so these read-only collections fix its content; a changed
    /// value means building a new instance.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.InvasionEntry> availableInvasions_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint> pvePoints_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint> pvpPoints_;
    private sco::ReadOnlyCollection<int> completedPveIds_;

    /// <summary>
    /// Used only for defaultInstance; it fills each list so the default message reports zero-count
    /// lists rather than nulls.
    /// </summary>
    private TravelMapResponse() {
      availableInvasions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.InvasionEntry>();
      pvePoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint>();
      pvpPoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint>();
      completedPveIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public TravelMapResponse(
        scg::IList<global::Sh.ServerInteraction.InvasionEntry> availableInvasions = null,
        scg::IList<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint> pvePoints = null,
        scg::IList<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint> pvpPoints = null,
        scg::IList<int> completedPveIds = null) {
      // A null argument takes the cached collection; otherwise ReadOnlyCollection wraps the
      // caller's list without copying it, so later changes to that list show through this message.
      this.availableInvasions_ = availableInvasions == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.InvasionEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.InvasionEntry>(availableInvasions);
      this.pvePoints_ = pvePoints == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint>(pvePoints);
      this.pvpPoints_ = pvpPoints == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint>(pvpPoints);
      this.completedPveIds_ = completedPveIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(completedPveIds);
    }

    /// <summary>
    /// Reads tags until ReadTag returns false at the end of input. Each tag is the field number
    /// shifted left three bits, combined with the wire type.
    /// </summary>
    public TravelMapResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field numbers start at 1, so a zero tag can never be valid and parsing stops with an
          // exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group; the return skips
            // the null fallbacks below.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Tags this class does not know are passed to ParseUnknownField instead of failing the
            // parse.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // 10 is (1 << 3) | 2: field 1, length-delimited. 18 and 26 are fields 2 and 3 in the
          // same way. Each assignment replaces any list stored by an earlier run of the same tag.
          case 10: { availableInvasions_ = input.ReadMessageArray<global::Sh.ServerInteraction.InvasionEntry>(tag, global::Sh.ServerInteraction.InvasionEntry.DefaultInstance, extensionRegistry); break; }
          case 18: { pvePoints_ = input.ReadMessageArray<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint>(tag, global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint.DefaultInstance, extensionRegistry); break; }
          case 26: { pvpPoints_ = input.ReadMessageArray<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint>(tag, global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint.DefaultInstance, extensionRegistry); break; }
          // Field 4 is accepted in two encodings: 32 is (4 << 3) | 0, a single varint, and 34 is
          // (4 << 3) | 2, a packed length-delimited block.
          case 32:
          case 34: { completedPveIds_ = input.ReadInt32Array(tag); break; }
        }
      }
      // This constructor does not chain to the private one, so the lists start null. Any list
      // whose tag never appeared gets the cached collection here, and the Count-based properties
      // can then rely on a non-null value.
      if (availableInvasions_ == null) {
        availableInvasions_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.InvasionEntry>();
      }
      if (pvePoints_ == null) {
        pvePoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint>();
      }
      if (pvpPoints_ == null) {
        pvpPoints_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint>();
      }
      if (completedPveIds_ == null) {
        completedPveIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    /// <summary>
    /// An instance-level factory, so a DefaultInstance object can stand in for the type wherever a
    /// parser needs to create a new message from the stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TravelMapResponse(input, extensionRegistry);
    }

    public static TravelMapResponse DefaultInstance { get { return defaultInstance; } }
    public override TravelMapResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PvePoint : pb::GeneratedMessageLite<PvePoint> {
        /// <summary>
        /// Built before the static constructor body runs, with both lists set to the cached
        /// collection and pointId_ at 0.
        /// </summary>
        private static readonly PvePoint defaultInstance = new PvePoint();
        static PvePoint() {
          object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
        }

        private int pointId_;
        private sco::ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
        private sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject> mobs_;

        private PvePoint() {
          rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          mobs_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject>();
        }

        /// <summary>
        /// With all defaults this gives point id 0 and cached lists; non-null lists are wrapped,
        /// not copied.
        /// </summary>
        public PvePoint(
            int pointId = 0,
            scg::IList<global::Sh.Settings.Reward> rewards = null,
            scg::IList<global::Sh.ServerInteraction.BattleObject> mobs = null) {
          this.pointId_ = pointId;
          this.rewards_ = rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new sco::ReadOnlyCollection<global::Sh.Settings.Reward>(rewards);
          this.mobs_ = mobs == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject>(mobs);
        }

        public PvePoint(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // 8 is (1 << 3) | 0, a varint for field 1; a repeated tag overwrites the earlier
              // value.
              case 8: { input.ReadInt32(out pointId_); break; }
              // Rewards come from the Sh.Settings namespace, while mobs are BattleObject messages
              // from this namespace; both are parsed with the registry passed in.
              case 18: { rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry); break; }
              case 26: { mobs_ = input.ReadMessageArray<global::Sh.ServerInteraction.BattleObject>(tag, global::Sh.ServerInteraction.BattleObject.DefaultInstance, extensionRegistry); break; }
            }
          }
          // Fills in any list whose tag did not appear, as in the outer message.
          if (rewards_ == null) {
            rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
          }
          if (mobs_ == null) {
            mobs_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BattleObject>();
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new PvePoint(input, extensionRegistry);
        }

        public static PvePoint DefaultInstance { get { return defaultInstance; } }
        public override PvePoint DefaultInstanceForType { get { return DefaultInstance; } }

        public int PointId { get { return pointId_; } }
        /// <summary>
        /// Tests only Count, so it needs rewards_ to be non-null; the constructors ensure this
        /// except on the early end-group return.
        /// </summary>
        public bool RewardsNullOrEmpty { get { return rewards_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList { get { return rewards_; } }
        public bool MobsNullOrEmpty { get { return mobs_.Count == 0; } }
        public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BattleObject> MobsList { get { return mobs_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // The point id is always written, even when it is 0, but the lists are written only when
          // they are non-empty. For example, PvePoint() writes two bytes: tag 8, then value 0.
          output.WriteInt32(1, pointId_);
          if (rewards_.Count > 0) { output.WriteMessageArray(2, rewards_); }
          if (mobs_.Count > 0) { output.WriteMessageArray(3, mobs_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Tag byte plus varint length. For example, pointId_ 300 gives 1 + 2 = 3 bytes, and a
          // negative id takes 1 + 10 = 11 bytes, since negative int32 values use ten-byte varints.
          size += pb::CodedOutputStream.ComputeInt32Size(1, pointId_);
          // An empty list adds nothing here, matching the Count check in WriteTo.
          foreach (global::Sh.Settings.Reward element in rewards_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
          foreach (global::Sh.ServerInteraction.BattleObject element in mobs_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        /// <summary>
        /// Lists are compared element by element in order, so the same rewards in a different order
        /// make the points unequal.
        /// </summary>
        public override bool Equals(object obj) {
          PvePoint other = obj as PvePoint;
          if (other == null) return false;
          if (!pointId_.Equals(other.pointId_)) return false;
          if (rewards_.Count != other.rewards_.Count) return false;
          for (int ix = 0; ix < rewards_.Count; ix++) { if (!object.Equals(rewards_[ix], other.rewards_[ix])) return false; }
          if (mobs_.Count != other.mobs_.Count) return false;
          for (int ix = 0; ix < mobs_.Count; ix++) { if (!object.Equals(mobs_[ix], other.mobs_[ix])) return false; }
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          // The scalar is always reported present, matching WriteTo, which always writes it.
          PrintField("point_id", true, pointId_, writer);
          PrintField("rewards", rewards_, writer);
          PrintField("mobs", mobs_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class PvpPoint : pb::GeneratedMessageLite<PvpPoint> {
        private static readonly PvpPoint defaultInstance = new PvpPoint();
        static PvpPoint() {
          object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
        }

        private int pointId_;
        /// <summary>
        /// Null in the default instance and when the constructor gets no opponent; WriteTo, size
        /// and printing all test for null.
        /// </summary>
        private global::Sh.ServerInteraction.CharacterWithClanInfo opponent_;

        private PvpPoint() {
        }

        public PvpPoint(
            int pointId = 0,
            global::Sh.ServerInteraction.CharacterWithClanInfo opponent = null) {
          this.pointId_ = pointId;
          this.opponent_ = opponent;
        }

        public PvpPoint(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out pointId_); break; }
              // 18 is field 2, length-delimited; the opponent is parsed as a single message, and a
              // later occurrence replaces the earlier one.
              case 18: { opponent_ = input.ReadMessage(global::Sh.ServerInteraction.CharacterWithClanInfo.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new PvpPoint(input, extensionRegistry);
        }

        public static PvpPoint DefaultInstance { get { return defaultInstance; } }
        public override PvpPoint DefaultInstanceForType { get { return DefaultInstance; } }

        public int PointId { get { return pointId_; } }
        public global::Sh.ServerInteraction.CharacterWithClanInfo Opponent { get { return opponent_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, pointId_);
          // A null opponent is left out of the output, and CalcSerializedSize applies the same
          // test so the computed size still matches.
          if (opponent_ != null) { output.WriteMessage(2, opponent_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, pointId_);
          if (opponent_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, opponent_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          PvpPoint other = obj as PvpPoint;
          if (other == null) return false;
          if (!pointId_.Equals(other.pointId_)) return false;
          // object.Equals treats two null opponents as equal and a null against a non-null
          // opponent as unequal, before it calls the opponent's own Equals.
          if (!object.Equals(opponent_, other.opponent_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("point_id", true, pointId_, writer);
          // The presence flag is the same null test used on write.
          PrintField("opponent", opponent_ != null, opponent_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Each NullOrEmpty property checks only Count and relies on the constructors having replaced
    /// null lists.
    /// </summary>
    public bool AvailableInvasionsNullOrEmpty { get { return availableInvasions_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.InvasionEntry> AvailableInvasionsList { get { return availableInvasions_; } }
    public bool PvePointsNullOrEmpty { get { return pvePoints_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint> PvePointsList { get { return pvePoints_; } }
    public bool PvpPointsNullOrEmpty { get { return pvpPoints_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint> PvpPointsList { get { return pvpPoints_; } }
    public bool CompletedPveIdsNullOrEmpty { get { return completedPveIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> CompletedPveIdsList { get { return completedPveIds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fields are written in number order 1 to 4, and empty lists produce no bytes at all.
      if (availableInvasions_.Count > 0) { output.WriteMessageArray(1, availableInvasions_); }
      if (pvePoints_.Count > 0) { output.WriteMessageArray(2, pvePoints_); }
      if (pvpPoints_.Count > 0) { output.WriteMessageArray(3, pvpPoints_); }
      if (completedPveIds_.Count > 0) { output.WriteInt32Array(4, completedPveIds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.ServerInteraction.InvasionEntry element in availableInvasions_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.ServerInteraction.TravelMapResponse.Types.PvePoint element in pvePoints_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      foreach (global::Sh.ServerInteraction.TravelMapResponse.Types.PvpPoint element in pvpPoints_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      // Each id is counted with its own one-byte tag. For example, ids {3, 200} give (1 + 1) + (1
      // + 2) = 5 bytes.
      foreach (int element in completedPveIds_) { size += pb::CodedOutputStream.ComputeInt32Size(4, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Two responses are equal only when all four lists have the same length and equal elements at
    /// every index.
    /// </summary>
    public override bool Equals(object obj) {
      TravelMapResponse other = obj as TravelMapResponse;
      if (other == null) return false;
      if (availableInvasions_.Count != other.availableInvasions_.Count) return false;
      for (int ix = 0; ix < availableInvasions_.Count; ix++) { if (!object.Equals(availableInvasions_[ix], other.availableInvasions_[ix])) return false; }
      if (pvePoints_.Count != other.pvePoints_.Count) return false;
      for (int ix = 0; ix < pvePoints_.Count; ix++) { if (!object.Equals(pvePoints_[ix], other.pvePoints_[ix])) return false; }
      if (pvpPoints_.Count != other.pvpPoints_.Count) return false;
      for (int ix = 0; ix < pvpPoints_.Count; ix++) { if (!object.Equals(pvpPoints_[ix], other.pvpPoints_[ix])) return false; }
      if (completedPveIds_.Count != other.completedPveIds_.Count) return false;
      for (int ix = 0; ix < completedPveIds_.Count; ix++) { if (!object.Equals(completedPveIds_[ix], other.completedPveIds_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("available_invasions", availableInvasions_, writer);
      PrintField("pve_points", pvePoints_, writer);
      PrintField("pvp_points", pvpPoints_, writer);
      PrintField("completed_pve_ids", completedPveIds_, writer);
    }
  }
}

#endregion Designer generated code
