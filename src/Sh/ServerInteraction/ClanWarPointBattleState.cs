/*
 * Carries a single finished flag for a clan war point's battle, in protocol buffer form. The flag
 * has no presence tracking: the parsing constructor sets it from tag 8, WriteTo always emits it as
 * field 1, and CalcSerializedSize always counts it. A message is therefore two bytes whether the
 * flag is true or false.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanWarPointBattleState : pb::GeneratedMessageLite<ClanWarPointBattleState> {
    private static readonly ClanWarPointBattleState defaultInstance = new ClanWarPointBattleState();

    private bool finished_;

    private ClanWarPointBattleState() {
    }

    public ClanWarPointBattleState(
        bool finished = false) {
      this.finished_ = finished;
    }

    /// <summary>
    /// Stops at the end of input or at an end-group tag. Tag 0 is rejected as an invalid field
    /// number, and any other unlisted tag goes to ParseUnknownField.
    /// </summary>
    public ClanWarPointBattleState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadBool(out finished_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanWarPointBattleState(input, extensionRegistry);
    }

    public static ClanWarPointBattleState DefaultInstance { get { return defaultInstance; } }
    public override ClanWarPointBattleState DefaultInstanceForType { get { return DefaultInstance; } }

    public bool Finished { get { return finished_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteBool(1, finished_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeBoolSize(1, finished_);
      return size;
    }

    /// <summary>
    /// A constant hash shared by every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Since the flag is always present, equality is just a comparison of the two booleans; the
    /// default instance equals new ClanWarPointBattleState(false).
    /// </summary>
    public override bool Equals(object obj) {
      ClanWarPointBattleState other = obj as ClanWarPointBattleState;
      if (other == null) return false;
      if (!finished_.Equals(other.finished_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("finished", true, finished_, writer);
    }
  }
}

#endregion Designer generated code
