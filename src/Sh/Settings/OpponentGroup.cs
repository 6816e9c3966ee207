/*
 * Describes one opponent group as a protocol buffer lite message. It holds an int location id plus
 * two repeated nested messages: Opponent, a name with an IntRange of ids, and RatingWeight, a
 * rating with a weight. The outer constructors give absent lists a collection from
 * ReadOnlyCollectionsCache, so the list properties and count checks have an object to work on. The
 * stream constructor fills the lists through ReadMessageArray, passing each nested DefaultInstance
 * as the prototype. Serialization writes each element as its own length-delimited field 2 or 3.
 * Equality compares the lists in order, element by element.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace Sh.Settings {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpponentGroup : pb::GeneratedMessageLite<OpponentGroup> {
    /// <summary>
    /// Created by the private constructor, so both lists come from ReadOnlyCollectionsCache and
    /// LocationId is 0.
    /// </summary>
    private static readonly OpponentGroup defaultInstance = new OpponentGroup();
    private OpponentGroup() {
      opponents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.OpponentGroup.Types.Opponent>();
      ratingAllocation_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.OpponentGroup.Types.RatingWeight>();
    }
    /// <summary>
    /// A null list argument becomes the cached collection. A given list is wrapped in a
    /// ReadOnlyCollection, which does not copy it, so later changes the caller makes to that list
    /// show through this message.
    /// </summary>
    public OpponentGroup(int _locationId, global::System.Collections.Generic.IList<global::Sh.Settings.OpponentGroup.Types.Opponent> _opponents = null, global::System.Collections.Generic.IList<global::Sh.Settings.OpponentGroup.Types.RatingWeight> _ratingAllocation = null) {
      locationId_ = _locationId;
      opponents_ = _opponents == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.OpponentGroup.Types.Opponent>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.OpponentGroup.Types.Opponent>(_opponents);
      ratingAllocation_ = _ratingAllocation == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.OpponentGroup.Types.RatingWeight>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.OpponentGroup.Types.RatingWeight>(_ratingAllocation);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint; 18 and 26 are fields 2 and 3 with wire type 2,
    /// length-delimited. Each time tag 18 or 26 is met, the field is assigned the collection
    /// ReadMessageArray returns, which replaces whatever an earlier call produced.
    /// </summary>
    public OpponentGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            input.ReadInt32(out locationId_);
            break;
          }
          case 18: {
            opponents_ = input.ReadMessageArray(tag, global::Sh.Settings.OpponentGroup.Types.Opponent.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            ratingAllocation_ = input.ReadMessageArray(tag, global::Sh.Settings.OpponentGroup.Types.RatingWeight.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }

      // Lists whose tags never appeared are still null when the loop ends; they receive the cached
      // collection here so later Count reads have an object.
      if (opponents_ == null) {
        opponents_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.OpponentGroup.Types.Opponent>();
      }
      if (ratingAllocation_ == null) {
        ratingAllocation_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.OpponentGroup.Types.RatingWeight>();
      }
    }

    /// <summary>
    /// The comparison result is discarded; reading PvpSettings' Descriptor makes that class
    /// initialize before this type is first used.
    /// </summary>
    static OpponentGroup() {
      object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OpponentGroup(input, extensionRegistry);
    }
    public static OpponentGroup DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.Settings.OpponentGroup DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    #region Nested types
    /// <summary>
    /// Holds the two nested message classes that make up the elements of the outer lists.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Opponent : pb::GeneratedMessageLite<Opponent> {
        /// <summary>
        /// Built by the private constructor, so Name and Ids are both null.
        /// </summary>
        private static readonly Opponent defaultInstance = new Opponent();

        private Opponent() { }

        public Opponent(string _name, global::Sh.Settings.IntRange _ids) {
          name_ = _name;
          ids_ = _ids;
        }

        /// <summary>
        /// Tag 10 is field 1, the name string, and 18 is field 2, the IntRange, read as a nested
        /// message with IntRange.DefaultInstance as prototype. A missing tag 18 leaves Ids null.
        /// </summary>
        public Opponent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch(tag) {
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
              case 10: {
                input.ReadString(out name_);
                break;
              }
              case 18: {
                ids_ = input.ReadMessage(global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry);
                break;
              }
            }
          }
        }
        /// <summary>
        /// Forces PvpSettings to run its static initialization first; the result is unused.
        /// </summary>
        static Opponent() {
          object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Opponent(input, extensionRegistry);
        }

        public static Opponent DefaultInstance {
          get { return defaultInstance; }
        }

        public override Opponent DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private string name_;

        public string Name {
          get { return name_; }
          private set { name_ = value; }
        }

        private global::Sh.Settings.IntRange ids_;

        public global::Sh.Settings.IntRange Ids {
          get { return ids_; }
        }
        /// <summary>
        /// Ids is written only when set, and CalcSerializedSize skips it under the same test, so
        /// the two stay in step.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          output.WriteString(1, Name);
          if (ids_ != null) {
            output.WriteMessage(2, Ids);
          }
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }

        /// <summary>
        /// For Name "ab" and no Ids this is 1 tag byte, 1 length byte and 2 UTF-8 bytes, 4 in all.
        /// A set Ids adds a tag byte, a length varint and the IntRange's own size.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeStringSize(1, Name);
          if (ids_ != null) {
            size += pb::CodedOutputStream.ComputeMessageSize(2, Ids);
          }
          return size;
        }

        public override int GetHashCode() {
          return 0;
        }
        /// <summary>
        /// Names compare by string value. For Ids, a null here against a set one fails, a set one
        /// defers to IntRange.Equals, and two nulls pass.
        /// </summary>
        public override bool Equals(object obj) {
          global::Sh.Settings.OpponentGroup.Types.Opponent other = obj as global::Sh.Settings.OpponentGroup.Types.Opponent;
          if (other == null) {
            return false;
          }

          if (name_ != ((global::Sh.Settings.OpponentGroup.Types.Opponent) other).name_) return false;
          if (ids_ == null && other.ids_ != null || ids_ != null && !ids_.Equals(other.ids_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("name", true, name_, writer);
          PrintField("ids", true, ids_, writer);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RatingWeight : pb::GeneratedMessageLite<RatingWeight> {
        /// <summary>
        /// Built by the private constructor with rating and weight both 0.
        /// </summary>
        private static readonly RatingWeight defaultInstance = new RatingWeight();

        private RatingWeight() { }

        public RatingWeight(int _rating, int _weight) {
          rating_ = _rating;
          weight_ = _weight;
        }

        /// <summary>
        /// Tag 8 is field 1, rating, and 16 is field 2, weight, both int32 varints; missing fields
        /// stay 0.
        /// </summary>
        public RatingWeight(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch(tag) {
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
              case 8: {
                input.ReadInt32(out rating_);
                break;
              }
              case 16: {
                input.ReadInt32(out weight_);
                break;
              }
            }
          }
        }
        static RatingWeight() {
          object.ReferenceEquals(global::Sh.Settings.Proto.PvpSettings.Descriptor, null);
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RatingWeight(input, extensionRegistry);
        }

        public static RatingWeight DefaultInstance {
          get { return defaultInstance; }
        }

        public override RatingWeight DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private int rating_;

        public int Rating {
          get { return rating_; }
          private set { rating_ = value; }
        }

        private int weight_;

        public int Weight {
          get { return weight_; }
          private set { weight_ = value; }
        }
        /// <summary>
        /// Both values are always written, so even the default instance serializes to 2 × (1 + 1) =
        /// 4 bytes.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          output.WriteInt32(1, Rating);
          output.WriteInt32(2, Weight);
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, Rating);
          size += pb::CodedOutputStream.ComputeInt32Size(2, Weight);
          return size;
        }

        public override int GetHashCode() {
          return 0;
        }
        /// <summary>
        /// Rating and weight must both match; null or another type gives false.
        /// </summary>
        public override bool Equals(object obj) {
          global::Sh.Settings.OpponentGroup.Types.RatingWeight other = obj as global::Sh.Settings.OpponentGroup.Types.RatingWeight;
          if (other == null) {
            return false;
          }

          if (rating_ != ((global::Sh.Settings.OpponentGroup.Types.RatingWeight) other).rating_) return false;
          if (weight_ != ((global::Sh.Settings.OpponentGroup.Types.RatingWeight) other).weight_) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("rating", true, rating_, writer);
          PrintField("weight", true, weight_, writer);
        }
      }

    }
    #endregion

    private int locationId_;

    public int LocationId {
      get { return locationId_; }
      private set { locationId_ = value; }
    }

    /// <summary>
    /// Holds the Opponent elements in wire order; the public constructor and the private
    /// constructor always assign it.
    /// </summary>
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.OpponentGroup.Types.Opponent> opponents_;

    /// <summary>
    /// True when the list has no elements; it reads Count directly, so it relies on a constructor
    /// having set opponents_.
    /// </summary>
    public bool OpponentsNullOrEmpty {
      get { return opponents_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.OpponentGroup.Types.Opponent> OpponentsList {
      get { return opponents_; }
    }

    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.OpponentGroup.Types.RatingWeight> ratingAllocation_;

    /// <summary>
    /// Same count-only test for the rating list, with the same reliance on ratingAllocation_ being
    /// set.
    /// </summary>
    public bool RatingAllocationNullOrEmpty {
      get { return ratingAllocation_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.OpponentGroup.Types.RatingWeight> RatingAllocationList {
      get { return ratingAllocation_; }
    }
    /// <summary>
    /// LocationId is always written. Empty lists write nothing, and CalcSerializedSize's loops add
    /// nothing for them, so both agree on the length.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      output.WriteInt32(1, LocationId);
      if (opponents_ != null && opponents_.Count > 0) {
        output.WriteMessageArray(2, opponents_);
      }
      if (ratingAllocation_ != null && ratingAllocation_.Count > 0) {
        output.WriteMessageArray(3, ratingAllocation_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// Each element is sized as its own field: a tag byte, a length varint, then the element body.
    /// LocationId 3 with two RatingWeight entries of 4 bytes each gives 2 + 2 × (1 + 1 + 4) = 14.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, LocationId);
      if (opponents_ != null) {
        foreach (Types.Opponent element in OpponentsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      if (ratingAllocation_ != null) {
        foreach (Types.RatingWeight element in RatingAllocationList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
      }
      return size;
    }

    /// <summary>
    /// Returns 0 for every group, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Lists must have the same count and equal elements at each index, so the same entries in
    /// another order do not compare equal.
    /// </summary>
    public override bool Equals(object obj) {
      global::Sh.Settings.OpponentGroup other = obj as global::Sh.Settings.OpponentGroup;
      if (other == null) {
        return false;
      }

      if (locationId_ != other.locationId_) return false;
      if(opponents_.Count != other.opponents_.Count) return false;
      for (int ix = 0; ix < opponents_.Count; ix++) {
        if (!opponents_[ix].Equals(other.opponents_[ix])) return false;
      }
      if(ratingAllocation_.Count != other.ratingAllocation_.Count) return false;
      for (int ix = 0; ix < ratingAllocation_.Count; ix++) {
        if (!ratingAllocation_[ix].Equals(other.ratingAllocation_[ix])) return false;
      }
      return true;
    }

    /// <summary>
    /// Lists go through the PrintField overload that takes a collection, not the single-value one
    /// with the bool flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("locationId", true, locationId_, writer);
      PrintField("opponents", opponents_, writer);
      PrintField("ratingAllocation", ratingAllocation_, writer);
    }

  }
  #endregion
  
}
