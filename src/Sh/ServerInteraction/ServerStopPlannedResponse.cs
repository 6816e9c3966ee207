/*
 * Reads and writes a server-stop notice, a stop time and a battle-disable time as two ints. It is
 * the extension numbered 403 of BaseResponse rather than of BaseRequest. Both ints are always
 * serialized, so the message size depends only on how many varint bytes each value needs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ServerStopPlannedResponse : pb::GeneratedMessageLite<ServerStopPlannedResponse> {
    private static readonly ServerStopPlannedResponse defaultInstance = new ServerStopPlannedResponse();
    public const int CmdFieldNumber = 403;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ServerStopPlannedResponse> Cmd;
    static ServerStopPlannedResponse() {
      // Reading CommandResponses.Descriptor runs that class's static initializer before this type
      // is first used.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    /// <summary>
    /// Both fields stay 0 in the default instance and in a stream that omits them.
    /// </summary>
    private int stopTime_;
    private int disableBattleTime_;

    private ServerStopPlannedResponse() {
    }

    public ServerStopPlannedResponse(
        int stopTime = 0,
        int disableBattleTime = 0) {
      this.stopTime_ = stopTime;
      this.disableBattleTime_ = disableBattleTime;
    }

    public ServerStopPlannedResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tags 8 and 16 are fields 1 and 2 as varints; tag 0 throws, and an end-group tag returns
      // early.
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
          case 8: { input.ReadInt32(out stopTime_); break; }
          case 16: { input.ReadInt32(out disableBattleTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ServerStopPlannedResponse(input, extensionRegistry);
    }

    public static ServerStopPlannedResponse DefaultInstance { get { return defaultInstance; } }
    public override ServerStopPlannedResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public int StopTime { get { return stopTime_; } }
    public int DisableBattleTime { get { return disableBattleTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Field 1 is always written, even when 0, since ints here carry no presence check.
      output.WriteInt32(1, stopTime_);
      output.WriteInt32(2, disableBattleTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A stop time of 200 adds 3 bytes: one for the tag and two for the varint, since 200 exceeds
      // 127. A negative value adds 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, stopTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, disableBattleTime_);
      return size;
    }

    /// <summary>
    /// The hash is fixed at 0 for every instance, so in hashed collections only Equals tells
    /// instances apart.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ServerStopPlannedResponse other = obj as ServerStopPlannedResponse;
      if (other == null) return false;
      // Equal only when both ints match exactly.
      if (!stopTime_.Equals(other.stopTime_)) return false;
      if (!disableBattleTime_.Equals(other.disableBattleTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stop_time", true, stopTime_, writer);
      PrintField("disable_battle_time", true, disableBattleTime_, writer);
    }
  }
}

#endregion Designer generated code
