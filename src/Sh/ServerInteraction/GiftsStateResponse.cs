/*
 * Response registered as command 802 on BaseResponse. It carries a list of int ids, a list of
 * InboundGift entries (each a donor with clan info plus a throne level), and four integers. Both
 * lists are read-only collections, and the constructors put a cached empty collection wherever
 * null would be. WriteTo and CalcSerializedSize skip empty lists but always emit the four
 * integers. Equals walks both lists element by element in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GiftsStateResponse : pb::GeneratedMessageLite<GiftsStateResponse> {
    /// <summary>
    /// Built by the private constructor, so its lists are the cached empty collections and its
    /// integers are zero.
    /// </summary>
    private static readonly GiftsStateResponse defaultInstance = new GiftsStateResponse();
    public const int CmdFieldNumber = 802;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.GiftsStateResponse> Cmd;
    static GiftsStateResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    /// <summary>
    /// Fields 1 and 2 on the wire; both stay readable through Count without a null check.
    /// </summary>
    private sco::ReadOnlyCollection<int> sentGiftsGameIds_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift> inbound_;
    private int leastTakeAmount_;
    private int sentRewardBonusValue_;
    private int intervalStartTime_;
    private int intervalFinishTime_;

    private GiftsStateResponse() {
      // Cached empty collections stand in for null, so WriteTo, Equals and the NullOrEmpty
      // properties can read Count directly.
      sentGiftsGameIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      inbound_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift>();
    }

    public GiftsStateResponse(
        scg::IList<int> sentGiftsGameIds = null,
        scg::IList<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift> inbound = null,
        int leastTakeAmount = 0,
        int sentRewardBonusValue = 0,
        int intervalStartTime = 0,
        int intervalFinishTime = 0) {
      // ReadOnlyCollection wraps the given list rather than copying it, so later changes to the
      // caller's list show through this message; null becomes the cached empty collection.
      this.sentGiftsGameIds_ = sentGiftsGameIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(sentGiftsGameIds);
      this.inbound_ = inbound == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift>(inbound);
      this.leastTakeAmount_ = leastTakeAmount;
      this.sentRewardBonusValue_ = sentRewardBonusValue;
      this.intervalStartTime_ = intervalStartTime;
      this.intervalFinishTime_ = intervalFinishTime;
    }

    /// <summary>
    /// Unlike the private constructor, this one starts with both list fields null and fills them
    /// only if their tags appear, which is why the checks after the loop exist.
    /// </summary>
    public GiftsStateResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8 and 10 are both field 1: tag 8 carries one varint element (wire type 0) and tag
          // 10 a packed length-delimited run (wire type 2); ReadInt32Array receives the tag so it
          // can tell which form it is reading.
          case 8:
          case 10: { sentGiftsGameIds_ = input.ReadInt32Array(tag); break; }
          // Tag 18 is field 2, length-delimited; each InboundGift is parsed with its default
          // instance as the template.
          case 18: { inbound_ = input.ReadMessageArray<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift>(tag, global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift.DefaultInstance, extensionRegistry); break; }
          // Tags 24, 32, 40 and 48 are fields 3 to 6, each a varint.
          case 24: { input.ReadInt32(out leastTakeAmount_); break; }
          case 32: { input.ReadInt32(out sentRewardBonusValue_); break; }
          case 40: { input.ReadInt32(out intervalStartTime_); break; }
          case 48: { input.ReadInt32(out intervalFinishTime_); break; }
        }
      }
      // Replaces a list never seen on the wire with the cached empty one; without this, every
      // Count read elsewhere would throw on null.
      if (sentGiftsGameIds_ == null) {
        sentGiftsGameIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
      if (inbound_ == null) {
        inbound_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GiftsStateResponse(input, extensionRegistry);
    }

    public static GiftsStateResponse DefaultInstance { get { return defaultInstance; } }
    public override GiftsStateResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// One received gift: the donor as a nested CharacterWithClanInfo, null when absent, and a
      /// throne level that is written even when zero.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class InboundGift : pb::GeneratedMessageLite<InboundGift> {
        private static readonly InboundGift defaultInstance = new InboundGift();
        static InboundGift() {
          // Touching Social.Descriptor forces that class's static initialization before this type
          // is used.
          object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
        }

        private global::Sh.ServerInteraction.CharacterWithClanInfo donor_;
        private int throneLevel_;

        private InboundGift() {
        }

        public InboundGift(
            global::Sh.ServerInteraction.CharacterWithClanInfo donor = null,
            int throneLevel = 0) {
          this.donor_ = donor;
          this.throneLevel_ = throneLevel;
        }

        public InboundGift(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 is the donor as field 1, length-delimited; tag 16 is the throne level as
              // field 2, a varint.
              case 10: { donor_ = input.ReadMessage(global::Sh.ServerInteraction.CharacterWithClanInfo.DefaultInstance, extensionRegistry); break; }
              case 16: { input.ReadInt32(out throneLevel_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new InboundGift(input, extensionRegistry);
        }

        public static InboundGift DefaultInstance { get { return defaultInstance; } }
        public override InboundGift DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.ServerInteraction.CharacterWithClanInfo Donor { get { return donor_; } }
        public int ThroneLevel { get { return throneLevel_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // A null donor is left out, so the reader also gets null.
          if (donor_ != null) { output.WriteMessage(1, donor_); }
          output.WriteInt32(2, throneLevel_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Example: a 6-byte donor and throne level 3 give (1 + 1 + 6) + 2 = 10 bytes.
          if (donor_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, donor_); }
          size += pb::CodedOutputStream.ComputeInt32Size(2, throneLevel_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          InboundGift other = obj as InboundGift;
          if (other == null) return false;
          // Two gifts that both lack a donor compare equal when their levels match.
          if (!object.Equals(donor_, other.donor_)) return false;
          if (!throneLevel_.Equals(other.throneLevel_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("donor", donor_ != null, donor_, writer);
          PrintField("throne_level", true, throneLevel_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// Reads only Count, relying on the constructors never leaving the list null; no null test
    /// happens here.
    /// </summary>
    public bool SentGiftsGameIdsNullOrEmpty { get { return sentGiftsGameIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> SentGiftsGameIdsList { get { return sentGiftsGameIds_; } }
    public bool InboundNullOrEmpty { get { return inbound_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift> InboundList { get { return inbound_; } }
    public int LeastTakeAmount { get { return leastTakeAmount_; } }
    public int SentRewardBonusValue { get { return sentRewardBonusValue_; } }
    public int IntervalStartTime { get { return intervalStartTime_; } }
    public int IntervalFinishTime { get { return intervalFinishTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, so an empty list and an absent one read back the same; the
      // four integers are written even when zero.
      if (sentGiftsGameIds_.Count > 0) { output.WriteInt32Array(1, sentGiftsGameIds_); }
      if (inbound_.Count > 0) { output.WriteMessageArray(2, inbound_); }
      output.WriteInt32(3, leastTakeAmount_);
      output.WriteInt32(4, sentRewardBonusValue_);
      output.WriteInt32(5, intervalStartTime_);
      output.WriteInt32(6, intervalFinishTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Counts a separate tag for every id, so ids [5, 300] add (1 + 1) + (1 + 2) = 5 bytes; each
      // gift adds its tag, its length prefix and its body.
      foreach (int element in sentGiftsGameIds_) { size += pb::CodedOutputStream.ComputeInt32Size(1, element); }
      foreach (global::Sh.ServerInteraction.GiftsStateResponse.Types.InboundGift element in inbound_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(3, leastTakeAmount_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, sentRewardBonusValue_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, intervalStartTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(6, intervalFinishTime_);
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, but all instances share one hash bucket.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GiftsStateResponse other = obj as GiftsStateResponse;
      if (other == null) return false;
      // The lists must match in length and element by element in order, so [1, 2] and [2, 1] are
      // unequal; gifts compare through InboundGift.Equals.
      if (sentGiftsGameIds_.Count != other.sentGiftsGameIds_.Count) return false;
      for (int ix = 0; ix < sentGiftsGameIds_.Count; ix++) { if (!object.Equals(sentGiftsGameIds_[ix], other.sentGiftsGameIds_[ix])) return false; }
      if (inbound_.Count != other.inbound_.Count) return false;
      for (int ix = 0; ix < inbound_.Count; ix++) { if (!object.Equals(inbound_[ix], other.inbound_[ix])) return false; }
      if (!leastTakeAmount_.Equals(other.leastTakeAmount_)) return false;
      if (!sentRewardBonusValue_.Equals(other.sentRewardBonusValue_)) return false;
      if (!intervalStartTime_.Equals(other.intervalStartTime_)) return false;
      if (!intervalFinishTime_.Equals(other.intervalFinishTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The list overload takes no presence flag, and the integers are flagged present, so they
      // always print.
      PrintField("sent_gifts_game_ids", sentGiftsGameIds_, writer);
      PrintField("inbound", inbound_, writer);
      PrintField("least_take_amount", true, leastTakeAmount_, writer);
      PrintField("sent_reward_bonus_value", true, sentRewardBonusValue_, writer);
      PrintField("interval_start_time", true, intervalStartTime_, writer);
      PrintField("interval_finish_time", true, intervalFinishTime_, writer);
    }
  }
}

#endregion Designer generated code
