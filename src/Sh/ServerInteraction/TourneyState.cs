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
      object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
    }

    private global::Sh.ServerInteraction.TourneyStateUnavailable unavailable_;
    private bool nextTourneyFree_;
    private bool hasNextTourneyFree;

    private TourneyState() {
    }

    public TourneyState(
        global::Sh.ServerInteraction.TourneyStateUnavailable unavailable = null,
        bool? nextTourneyFree = null) {
      this.unavailable_ = unavailable;
      if (nextTourneyFree != null) {
        this.nextTourneyFree_ = nextTourneyFree.Value;
        this.hasNextTourneyFree = true;
      }
    }

    public TourneyState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: { unavailable_ = input.ReadMessage(global::Sh.ServerInteraction.TourneyStateUnavailable.DefaultInstance, extensionRegistry); break; }
          case 16: { hasNextTourneyFree = input.ReadBool(out nextTourneyFree_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneyState(input, extensionRegistry);
    }

    public static TourneyState DefaultInstance { get { return defaultInstance; } }
    public override TourneyState DefaultInstanceForType { get { return DefaultInstance; } }

    public bool HasUnavailable { get { return unavailable_ != null; } }
    public global::Sh.ServerInteraction.TourneyStateUnavailable Unavailable { get { return unavailable_; } }
    public bool HasNextTourneyFree { get { return hasNextTourneyFree; } }
    public bool NextTourneyFree { get { return nextTourneyFree_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (unavailable_ != null) { output.WriteMessage(1, unavailable_); }
      if (hasNextTourneyFree) { output.WriteBool(2, nextTourneyFree_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (unavailable_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, unavailable_); }
      if (hasNextTourneyFree) { size += pb::CodedOutputStream.ComputeBoolSize(2, nextTourneyFree_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneyState other = obj as TourneyState;
      if (other == null) return false;
      if (!object.Equals(unavailable_, other.unavailable_)) return false;
      if (hasNextTourneyFree != other.hasNextTourneyFree || hasNextTourneyFree && !nextTourneyFree_.Equals(other.nextTourneyFree_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("unavailable", unavailable_ != null, unavailable_, writer);
      PrintField("next_tourney_free", hasNextTourneyFree, nextTourneyFree_, writer);
    }
  }
}

#endregion Designer generated code
