/*
 * Holds an immutable request that carries a tourney participation type and a list of integer
 * units, and converts it to and from the protocol buffer wire format as an extension of
 * BaseRequest under field 303. The stream constructor fills the fields tag by tag. WriteTo emits
 * them in field order, and CalcSerializedSize must count exactly the bytes WriteTo produces. Only
 * getters are exposed, so the values are fixed once the object is built.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StartTourneyRequest : pb::GeneratedMessageLite<StartTourneyRequest> {
    private static readonly StartTourneyRequest defaultInstance = new StartTourneyRequest();
    public const int CmdFieldNumber = 303;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.StartTourneyRequest> Cmd;
    static StartTourneyRequest() {
      // Reading this static field makes CommandRequests run its type initializer before this class
      // is used; the result of the comparison is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private global::Sh.ServerInteraction.TourneyParticipationType participationType_ = global::Sh.ServerInteraction.TourneyParticipationType.FREE;
    /// <summary>
    /// This is null in the stream constructor until field 2 is read; the other constructors and the
    /// check after parsing put the shared empty collection here instead.
    /// </summary>
    private sco::ReadOnlyCollection<int> units_;

    private StartTourneyRequest() {
      units_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public StartTourneyRequest(
        global::Sh.ServerInteraction.TourneyParticipationType participationType = global::Sh.ServerInteraction.TourneyParticipationType.FREE,
        scg::IList<int> units = null) {
      this.participationType_ = participationType;
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later changes to
      // that list show through this message.
      this.units_ = units == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(units);
    }

    public StartTourneyRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is the field number shifted left three bits plus the wire type: 8 is field 1 as a
      // varint, and 16 and 18 are field 2 as a single varint or as a packed block.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // A zero tag never occurs in valid input, so parsing stops with an exception.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is embedded as a group; any other
            // unrecognised tag goes to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadEnum(ref participationType_); break; }
          case 16:
          // Both encodings go through the same reader, and the assignment replaces whatever units_
          // held before.
          case 18: { units_ = input.ReadInt32Array(tag); break; }
        }
      }
      // If field 2 never appeared, units_ is still null here and gets the shared empty collection.
      if (units_ == null) {
        units_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StartTourneyRequest(input, extensionRegistry);
    }

    public static StartTourneyRequest DefaultInstance { get { return defaultInstance; } }
    public override StartTourneyRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.TourneyParticipationType ParticipationType { get { return participationType_; } }
    public bool UnitsNullOrEmpty { get { return units_.Count == 0; } }
    public sco::ReadOnlyCollection<int> UnitsList { get { return units_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is written even at FREE, so the encoded form is never empty.
      output.WriteEnum(1, (int) participationType_, participationType_);
      // An empty list writes nothing for field 2.
      if (units_.Count > 0) { output.WriteInt32Array(2, units_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) participationType_);
      // Each element is counted with its own field 2 tag, which matches WriteInt32Array. With an
      // enum value below 128 and units {5, 300}, the size is 2 + 2 + 3 = 7 bytes.
      foreach (int element in units_) { size += pb::CodedOutputStream.ComputeInt32Size(2, element); }
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which keeps the hash consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      StartTourneyRequest other = obj as StartTourneyRequest;
      if (other == null) return false;
      if (!participationType_.Equals(other.participationType_)) return false;
      if (units_.Count != other.units_.Count) return false;
      // Units must match in the same order, so the same values in a different order count as
      // unequal.
      for (int ix = 0; ix < units_.Count; ix++) { if (!object.Equals(units_[ix], other.units_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("participation_type", true, participationType_, writer);
      PrintField("units", units_, writer);
    }
  }
}

#endregion Designer generated code
