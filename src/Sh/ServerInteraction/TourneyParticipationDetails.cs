/*
 * Pairs a tourney participation type with an integer throne room grade and converts them to and
 * from protocol buffer fields 1 and 2. The stream constructor reads the enum from tag 8 and the
 * grade from tag 16. WriteTo writes both fields unconditionally, and CalcSerializedSize adds up
 * the same two fields, so the size reported before writing matches the output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneyParticipationDetails : pb::GeneratedMessageLite<TourneyParticipationDetails> {
    private static readonly TourneyParticipationDetails defaultInstance = new TourneyParticipationDetails();

    /// <summary>
    /// This starts at FREE, and a message parsed without field 1 keeps that value.
    /// </summary>
    private global::Sh.ServerInteraction.TourneyParticipationType participationType_ = global::Sh.ServerInteraction.TourneyParticipationType.FREE;
    private int throneRoomGrade_;

    /// <summary>
    /// Backs defaultInstance, which holds FREE and a grade of 0.
    /// </summary>
    private TourneyParticipationDetails() {
    }

    public TourneyParticipationDetails(
        global::Sh.ServerInteraction.TourneyParticipationType participationType = global::Sh.ServerInteraction.TourneyParticipationType.FREE,
        int throneRoomGrade = 0) {
      this.participationType_ = participationType;
      this.throneRoomGrade_ = throneRoomGrade;
    }

    public TourneyParticipationDetails(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint, and it is read straight into the enum field.
          case 8: { input.ReadEnum(ref participationType_); break; }
          // Tag 16 is field 2; a repeated occurrence overwrites the earlier grade.
          case 16: { input.ReadInt32(out throneRoomGrade_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneyParticipationDetails(input, extensionRegistry);
    }

    public static TourneyParticipationDetails DefaultInstance { get { return defaultInstance; } }
    public override TourneyParticipationDetails DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.TourneyParticipationType ParticipationType { get { return participationType_; } }
    public int ThroneRoomGrade { get { return throneRoomGrade_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written even at their defaults, so a default instance with an enum value
      // below 128 still encodes as 4 bytes.
      output.WriteEnum(1, (int) participationType_, participationType_);
      output.WriteInt32(2, throneRoomGrade_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) participationType_);
      // The grade costs one tag byte plus its varint: 0 takes 2 bytes, and 200 takes 3.
      size += pb::CodedOutputStream.ComputeInt32Size(2, throneRoomGrade_);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneyParticipationDetails other = obj as TourneyParticipationDetails;
      if (other == null) return false;
      if (!participationType_.Equals(other.participationType_)) return false;
      if (!throneRoomGrade_.Equals(other.throneRoomGrade_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passing true prints both fields even when they hold their default values.
      PrintField("participation_type", true, participationType_, writer);
      PrintField("throne_room_grade", true, throneRoomGrade_, writer);
    }
  }
}

#endregion Designer generated code
