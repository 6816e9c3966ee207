/*
 * Records the outcome of a duel between two clan event members: who initiated, who accepted,
 * whether the acceptor won, a client-support flag and a replay id. Values come from the named
 * constructor or from parsing a coded stream. WriteTo and CalcSerializedSize visit the same fields
 * under the same numbers, so the computed size matches the bytes written. Event pairs this message
 * with BaseClanEvent under field number 109.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DuelResultEvent : pb::GeneratedMessageLite<DuelResultEvent> {
    private static readonly DuelResultEvent defaultInstance = new DuelResultEvent();
    /// <summary>
    /// This is the number paired with the Event extension of BaseClanEvent.
    /// </summary>
    public const int EventFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.DuelResultEvent> Event;
    static DuelResultEvent() {
      // Reading Social.Descriptor forces Social's static initializer to run before this type is
      // first used. The comparison result itself is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private global::Sh.ServerInteraction.ClanEventMember initiator_;
    private global::Sh.ServerInteraction.ClanEventMember acceptor_;
    private bool acceptorWin_;
    private bool supportedByClient_;
    private int replayId_;

    /// <summary>
    /// This constructor is used for the shared default instance, which has both members null, both
    /// flags false and replay id 0.
    /// </summary>
    private DuelResultEvent() {
    }

    public DuelResultEvent(
        global::Sh.ServerInteraction.ClanEventMember initiator = null,
        global::Sh.ServerInteraction.ClanEventMember acceptor = null,
        bool acceptorWin = false,
        bool supportedByClient = false,
        int replayId = 0) {
      this.initiator_ = initiator;
      this.acceptor_ = acceptor;
      this.acceptorWin_ = acceptorWin;
      this.supportedByClient_ = supportedByClient;
      this.replayId_ = replayId;
    }

    public DuelResultEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 and tag 18 is field 2 (2 << 3 | 2), both length-delimited. Each
          // embedded member is parsed with ClanEventMember's default instance as the template, and
          // a repeated tag replaces the earlier value.
          case 10: { initiator_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          case 18: { acceptor_ = input.ReadMessage(global::Sh.ServerInteraction.ClanEventMember.DefaultInstance, extensionRegistry); break; }
          // Tags 24, 32 and 40 are fields 3, 4 and 5 with wire type 0, the varint encoding used
          // for bool and int32.
          case 24: { input.ReadBool(out acceptorWin_); break; }
          case 32: { input.ReadBool(out supportedByClient_); break; }
          case 40: { input.ReadInt32(out replayId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DuelResultEvent(input, extensionRegistry);
    }

    public static DuelResultEvent DefaultInstance { get { return defaultInstance; } }
    public override DuelResultEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.ClanEventMember Initiator { get { return initiator_; } }
    public global::Sh.ServerInteraction.ClanEventMember Acceptor { get { return acceptor_; } }
    public bool AcceptorWin { get { return acceptorWin_; } }
    public bool SupportedByClient { get { return supportedByClient_; } }
    public int ReplayId { get { return replayId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Member messages are skipped when null, but the two flags and the replay id are always
      // written, even at their defaults.
      if (initiator_ != null) { output.WriteMessage(1, initiator_); }
      if (acceptor_ != null) { output.WriteMessage(2, acceptor_); }
      output.WriteBool(3, acceptorWin_);
      output.WriteBool(4, supportedByClient_);
      output.WriteInt32(5, replayId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (initiator_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, initiator_); }
      if (acceptor_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, acceptor_); }
      // These scalar fields always count. With both members null and all scalars at default, the
      // total is 2 + 2 + 2 = 6 bytes, one tag byte and one value byte per field. A negative replay
      // id makes its field cost 11 bytes, because int32 varints sign-extend to ten bytes.
      size += pb::CodedOutputStream.ComputeBoolSize(3, acceptorWin_);
      size += pb::CodedOutputStream.ComputeBoolSize(4, supportedByClient_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, replayId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DuelResultEvent other = obj as DuelResultEvent;
      if (other == null) return false;
      // object.Equals treats two null members as equal and a null against a non-null as unequal.
      if (!object.Equals(initiator_, other.initiator_)) return false;
      if (!object.Equals(acceptor_, other.acceptor_)) return false;
      if (!acceptorWin_.Equals(other.acceptorWin_)) return false;
      if (!supportedByClient_.Equals(other.supportedByClient_)) return false;
      if (!replayId_.Equals(other.replayId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initiator", initiator_ != null, initiator_, writer);
      PrintField("acceptor", acceptor_ != null, acceptor_, writer);
      // Scalars pass true as the presence flag, so they always print, while the members print only
      // when set.
      PrintField("acceptor_win", true, acceptorWin_, writer);
      PrintField("supported_by_client", true, supportedByClient_, writer);
      PrintField("replay_id", true, replayId_, writer);
    }
  }
}

#endregion Designer generated code
