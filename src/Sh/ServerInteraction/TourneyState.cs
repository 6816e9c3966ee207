/*
 * Immutable protocol buffer snapshot of a tourney: an optional unavailability reason, an optional
 * next-tourney-free flag, a state type, optional participation details, a repeated list of
 * Participant messages, and phase and score integers. Presence is tracked three ways: null
 * references for message fields, the hasNextTourneyFree flag for the optional bool, and nothing at
 * all for the enum and integers, which are always written. The participant list is never null
 * after construction, so WriteTo, CalcSerializedSize, Equals and PrintTo use it without a null
 * check. WriteTo and CalcSerializedSize follow the same field order and conditions, so the
 * reported size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneyState : pb::GeneratedMessageLite<TourneyState> {
    private static readonly TourneyState defaultInstance = new TourneyState();
    static TourneyState() {
      // Reading the Descriptor property forces TourneyResponses to initialize before this type is
      // used.
      object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
    }

    private global::Sh.ServerInteraction.TourneyStateUnavailable unavailable_;
    /// <summary>
    /// Meaningful only when hasNextTourneyFree is true; otherwise it is neither written, compared
    /// nor printed.
    /// </summary>
    private bool nextTourneyFree_;
    private bool hasNextTourneyFree;
    /// <summary>
    /// The initializer runs for every constructor, including the parsing one, so a stream without
    /// field 3 yields TOURNEY_STATE_UNAVAILABLE.
    /// </summary>
    private global::Sh.ServerInteraction.TourneyStateType type_ = global::Sh.ServerInteraction.TourneyStateType.TOURNEY_STATE_UNAVAILABLE;
    private global::Sh.ServerInteraction.TourneyParticipationDetails participation_;
    /// <summary>
    /// Read-only view; empty lists share the cached instance from ReadOnlyCollectionsCache instead
    /// of allocating a new one.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.TourneyState.Types.Participant> participants_;
    private int phaseNum_;
    private int score_;

    private TourneyState() {
      // Only the default instance is built here, and its list must be non-null because the
      // serializing and comparison members read Count directly.
      participants_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TourneyState.Types.Participant>();
    }

    public TourneyState(
        global::Sh.ServerInteraction.TourneyStateUnavailable unavailable = null,
        bool? nextTourneyFree = null,
        global::Sh.ServerInteraction.TourneyStateType type = global::Sh.ServerInteraction.TourneyStateType.TOURNEY_STATE_UNAVAILABLE,
        global::Sh.ServerInteraction.TourneyParticipationDetails participation = null,
        scg::IList<global::Sh.ServerInteraction.TourneyState.Types.Participant> participants = null,
        int phaseNum = 0,
        int score = 0) {
      this.unavailable_ = unavailable;
      // A nullable argument separates 'not set' from an explicit false, and the has-flag records
      // which one was given.
      if (nextTourneyFree != null) {
        this.nextTourneyFree_ = nextTourneyFree.Value;
        this.hasNextTourneyFree = true;
      }
      this.type_ = type;
      this.participation_ = participation;
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later changes to
      // that list show through ParticipantsList.
      this.participants_ = participants == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TourneyState.Types.Participant>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.TourneyState.Types.Participant>(participants);
      this.phaseNum_ = phaseNum;
      this.score_ = score;
    }

    public TourneyState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 is never a valid field key, so reading it means the input is corrupt.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1, length-delimited, parsed as a nested TourneyStateUnavailable.
          case 10: { unavailable_ = input.ReadMessage(global::Sh.ServerInteraction.TourneyStateUnavailable.DefaultInstance, extensionRegistry); break; }
          // Tag 16 is field 2 as a varint; the flag comes from the read's result, so presence
          // follows the wire even when the value is false.
          case 16: { hasNextTourneyFree = input.ReadBool(out nextTourneyFree_); break; }
          // Tag 24 is field 3, the enum, read as a varint.
          case 24: { input.ReadEnum(ref type_); break; }
          // Tag 34 is field 4, length-delimited, parsed as TourneyParticipationDetails.
          case 34: { participation_ = input.ReadMessage(global::Sh.ServerInteraction.TourneyParticipationDetails.DefaultInstance, extensionRegistry); break; }
          // Tag 42 is field 5, length-delimited; ReadMessageArray receives the tag so it can read
          // the repeated Participant entries.
          case 42: { participants_ = input.ReadMessageArray<global::Sh.ServerInteraction.TourneyState.Types.Participant>(tag, global::Sh.ServerInteraction.TourneyState.Types.Participant.DefaultInstance, extensionRegistry); break; }
          // Tags 48 and 56 are fields 6 and 7 as varints.
          case 48: { input.ReadInt32(out phaseNum_); break; }
          case 56: { input.ReadInt32(out score_); break; }
        }
      }
      // The parsing constructor does not run the private one, so participants_ is still null when
      // field 5 never appeared; the cached empty collection restores the non-null rule.
      if (participants_ == null) {
        participants_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.TourneyState.Types.Participant>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneyState(input, extensionRegistry);
    }

    public static TourneyState DefaultInstance { get { return defaultInstance; } }
    public override TourneyState DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Participant : pb::GeneratedMessageLite<Participant> {
        private static readonly Participant defaultInstance = new Participant();

        private global::Sh.ServerInteraction.Character character_;
        private bool attacked_;

        private Participant() {
        }

        public Participant(
            global::Sh.ServerInteraction.Character character = null,
            bool attacked = false) {
          this.character_ = character;
          this.attacked_ = attacked;
        }

        public Participant(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 10: { character_ = input.ReadMessage(global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
              // Tag 16 is field 2 as a varint.
              case 16: { input.ReadBool(out attacked_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new Participant(input, extensionRegistry);
        }

        public static Participant DefaultInstance { get { return defaultInstance; } }
        public override Participant DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.ServerInteraction.Character Character { get { return character_; } }
        public bool Attacked { get { return attacked_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (character_ != null) { output.WriteMessage(1, character_); }
          output.WriteBool(2, attacked_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          if (character_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, character_); }
          size += pb::CodedOutputStream.ComputeBoolSize(2, attacked_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          Participant other = obj as Participant;
          if (other == null) return false;
          // object.Equals treats two missing characters as equal and otherwise defers to
          // Character's own Equals.
          if (!object.Equals(character_, other.character_)) return false;
          if (!attacked_.Equals(other.attacked_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("character", character_ != null, character_, writer);
          PrintField("attacked", true, attacked_, writer);
        }
      }

    }
    #endregion

    public bool HasUnavailable { get { return unavailable_ != null; } }
    public global::Sh.ServerInteraction.TourneyStateUnavailable Unavailable { get { return unavailable_; } }
    public bool HasNextTourneyFree { get { return hasNextTourneyFree; } }
    public bool NextTourneyFree { get { return nextTourneyFree_; } }
    public global::Sh.ServerInteraction.TourneyStateType Type { get { return type_; } }
    public bool HasParticipation { get { return participation_ != null; } }
    public global::Sh.ServerInteraction.TourneyParticipationDetails Participation { get { return participation_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.TourneyState.Types.Participant> ParticipantsList { get { return participants_; } }
    public int PhaseNum { get { return phaseNum_; } }
    public int Score { get { return score_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (unavailable_ != null) { output.WriteMessage(1, unavailable_); }
      if (hasNextTourneyFree) { output.WriteBool(2, nextTourneyFree_); }
      // The enum is always written, so even the default value costs at least a tag byte and a
      // value byte.
      output.WriteEnum(3, (int) type_, type_);
      if (participation_ != null) { output.WriteMessage(4, participation_); }
      // An empty list writes nothing, so a parsed copy ends up with the cached empty collection
      // again.
      if (participants_.Count > 0) { output.WriteMessageArray(5, participants_); }
      output.WriteInt32(6, phaseNum_);
      output.WriteInt32(7, score_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (unavailable_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, unavailable_); }
      if (hasNextTourneyFree) { size += pb::CodedOutputStream.ComputeBoolSize(2, nextTourneyFree_); }
      size += pb::CodedOutputStream.ComputeEnumSize(3, (int) type_);
      if (participation_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(4, participation_); }
      // Each element adds its own tag, length prefix and body. Two participants with no character
      // and attacked false each have a 2-byte body and cost 4, adding 8 in all.
      foreach (global::Sh.ServerInteraction.TourneyState.Types.Participant element in participants_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      size += pb::CodedOutputStream.ComputeInt32Size(6, phaseNum_);
      size += pb::CodedOutputStream.ComputeInt32Size(7, score_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneyState other = obj as TourneyState;
      if (other == null) return false;
      if (!object.Equals(unavailable_, other.unavailable_)) return false;
      // Both presence flags must agree, and the values are compared only when the flag is set, so
      // an unset flag's leftover value never affects equality.
      if (hasNextTourneyFree != other.hasNextTourneyFree || hasNextTourneyFree && !nextTourneyFree_.Equals(other.nextTourneyFree_)) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!object.Equals(participation_, other.participation_)) return false;
      // Participants must match in count and then element by element in order.
      if (participants_.Count != other.participants_.Count) return false;
      for (int ix = 0; ix < participants_.Count; ix++) { if (!object.Equals(participants_[ix], other.participants_[ix])) return false; }
      if (!phaseNum_.Equals(other.phaseNum_)) return false;
      if (!score_.Equals(other.score_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("unavailable", unavailable_ != null, unavailable_, writer);
      PrintField("next_tourney_free", hasNextTourneyFree, nextTourneyFree_, writer);
      PrintField("type", true, type_, writer);
      PrintField("participation", participation_ != null, participation_, writer);
      // The repeated field uses the overload without a presence argument.
      PrintField("participants", participants_, writer);
      PrintField("phase_num", true, phaseNum_, writer);
      PrintField("score", true, score_, writer);
    }
  }
}

#endregion Designer generated code
