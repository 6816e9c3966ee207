/*
 * Holds a client's rate-me prompt state as a protobuf lite message of six optional fields and
 * records whether each one was set. The five numeric and bool fields each carry a bool flag, while
 * lastClientVersion counts as present whenever it is non-null. The two public constructors fill
 * the fields, and no member here assigns them later. WriteTo, CalcSerializedSize, Equals and
 * PrintTo all consult the same presence checks, so an unset field is skipped on the wire, ignored
 * in comparison and left out of printing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RateMeState : pb::GeneratedMessageLite<RateMeState> {
    private static readonly RateMeState defaultInstance = new RateMeState();
    /// <summary>
    /// Reading RateMe.Descriptor forces RateMe's static constructor to run, so the rate-me
    /// extensions exist before this type is used; the comparison result is discarded.
    /// </summary>
    static RateMeState() {
      object.ReferenceEquals(global::Sh.ServerInteraction.RateMe.Descriptor, null);
    }

    private int lastShownTime_;
    /// <summary>
    /// A present zero and an absent value both leave lastShownTime_ at 0, so only this flag tells
    /// them apart.
    /// </summary>
    private bool hasLastShownTime;
    private bool wasRated_;
    private bool hasWasRated;
    private int rating_;
    private bool hasRating;
    private int shownCount_;
    private bool hasShownCount;
    /// <summary>
    /// Has no flag: null means absent, and any non-null string, whatever its length, counts as
    /// present.
    /// </summary>
    private string lastClientVersion_;
    private int battlesFromLastShown_;
    private bool hasBattlesFromLastShown;

    private RateMeState() {
    }

    /// <summary>
    /// Each argument left null stays unset, and passing a value, even 0 or false, marks the field
    /// present. Example: new RateMeState(rating: 0) has HasRating true and writes tag 24 followed
    /// by 0.
    /// </summary>
    public RateMeState(
        int? lastShownTime = null,
        bool? wasRated = null,
        int? rating = null,
        int? shownCount = null,
        string lastClientVersion = null,
        int? battlesFromLastShown = null) {
      if (lastShownTime != null) {
        this.lastShownTime_ = lastShownTime.Value;
        this.hasLastShownTime = true;
      }
      if (wasRated != null) {
        this.wasRated_ = wasRated.Value;
        this.hasWasRated = true;
      }
      if (rating != null) {
        this.rating_ = rating.Value;
        this.hasRating = true;
      }
      if (shownCount != null) {
        this.shownCount_ = shownCount.Value;
        this.hasShownCount = true;
      }
      this.lastClientVersion_ = lastClientVersion;
      if (battlesFromLastShown != null) {
        this.battlesFromLastShown_ = battlesFromLastShown.Value;
        this.hasBattlesFromLastShown = true;
      }
    }

    /// <summary>
    /// Reads tags until the stream ends or an end-group tag appears. Each tag is the field number
    /// times 8 plus the wire type, so 42 is field 5, length-delimited (5*8+2), and 48 is field 6,
    /// varint (6*8+0). A repeated field overwrites the earlier value, and unknown tags go to
    /// ParseUnknownField.
    /// </summary>
    public RateMeState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // The Read call's bool result becomes the presence flag for the field it filled.
          case 8: { hasLastShownTime = input.ReadInt32(out lastShownTime_); break; }
          case 16: { hasWasRated = input.ReadBool(out wasRated_); break; }
          case 24: { hasRating = input.ReadInt32(out rating_); break; }
          case 32: { hasShownCount = input.ReadInt32(out shownCount_); break; }
          // Presence for this field comes only from the string being non-null afterwards.
          case 42: { input.ReadString(out lastClientVersion_); break; }
          case 48: { hasBattlesFromLastShown = input.ReadInt32(out battlesFromLastShown_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RateMeState(input, extensionRegistry);
    }

    public static RateMeState DefaultInstance { get { return defaultInstance; } }
    public override RateMeState DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasLastShownTime { get { return hasLastShownTime; } }
    public int LastShownTime { get { return lastShownTime_; } }
    public bool HasWasRated { get { return hasWasRated; } }
    public bool WasRated { get { return wasRated_; } }
    public bool HasRating { get { return hasRating; } }
    public int Rating { get { return rating_; } }
    public bool HasShownCount { get { return hasShownCount; } }
    public int ShownCount { get { return shownCount_; } }
    public bool HasLastClientVersion { get { return lastClientVersion_ != null; } }
    public string LastClientVersion { get { return lastClientVersion_; } }
    public bool HasBattlesFromLastShown { get { return hasBattlesFromLastShown; } }
    public int BattlesFromLastShown { get { return battlesFromLastShown_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Only present fields are written, in field-number order; CalcSerializedSize checks the same
      // conditions so that SerializedSize agrees with the bytes written.
      if (hasLastShownTime) { output.WriteInt32(1, lastShownTime_); }
      if (hasWasRated) { output.WriteBool(2, wasRated_); }
      if (hasRating) { output.WriteInt32(3, rating_); }
      if (hasShownCount) { output.WriteInt32(4, shownCount_); }
      if (lastClientVersion_ != null) { output.WriteString(5, lastClientVersion_); }
      if (hasBattlesFromLastShown) { output.WriteInt32(6, battlesFromLastShown_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: lastShownTime 100 takes 1 tag byte plus 1 varint byte, 2 bytes in all, while 1000
      // needs 2 varint bytes, so 3.
      if (hasLastShownTime) { size += pb::CodedOutputStream.ComputeInt32Size(1, lastShownTime_); }
      if (hasWasRated) { size += pb::CodedOutputStream.ComputeBoolSize(2, wasRated_); }
      if (hasRating) { size += pb::CodedOutputStream.ComputeInt32Size(3, rating_); }
      if (hasShownCount) { size += pb::CodedOutputStream.ComputeInt32Size(4, shownCount_); }
      if (lastClientVersion_ != null) { size += pb::CodedOutputStream.ComputeStringSize(5, lastClientVersion_); }
      if (hasBattlesFromLastShown) { size += pb::CodedOutputStream.ComputeInt32Size(6, battlesFromLastShown_); }
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, because equal instances always get the same
    /// value.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RateMeState other = obj as RateMeState;
      if (other == null) return false;
      // Both presence flags must match, and the values are compared only when present, so an unset
      // field's stored value never affects the result.
      if (hasLastShownTime != other.hasLastShownTime || hasLastShownTime && !lastShownTime_.Equals(other.lastShownTime_)) return false;
      if (hasWasRated != other.hasWasRated || hasWasRated && !wasRated_.Equals(other.wasRated_)) return false;
      if (hasRating != other.hasRating || hasRating && !rating_.Equals(other.rating_)) return false;
      if (hasShownCount != other.hasShownCount || hasShownCount && !shownCount_.Equals(other.shownCount_)) return false;
      if (!object.Equals(lastClientVersion_, other.lastClientVersion_)) return false;
      if (hasBattlesFromLastShown != other.hasBattlesFromLastShown || hasBattlesFromLastShown && !battlesFromLastShown_.Equals(other.battlesFromLastShown_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("last_shown_time", hasLastShownTime, lastShownTime_, writer);
      PrintField("was_rated", hasWasRated, wasRated_, writer);
      PrintField("rating", hasRating, rating_, writer);
      PrintField("shown_count", hasShownCount, shownCount_, writer);
      PrintField("last_client_version", lastClientVersion_ != null, lastClientVersion_, writer);
      PrintField("battles_from_last_shown", hasBattlesFromLastShown, battlesFromLastShown_, writer);
    }
  }
}

#endregion Designer generated code
