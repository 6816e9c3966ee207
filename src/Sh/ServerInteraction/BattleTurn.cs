/*
 * Holds one battle turn, a float time and an int wave number, as a protocol-buffer message that
 * cannot change after construction. Instances come from the named-argument constructor, from the
 * stream constructor reached through Create, or from the shared DefaultInstance. WriteTo and
 * CalcSerializedSize visit the same two fields in the same order, so the reported size matches the
 * bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleTurn : pb::GeneratedMessageLite<BattleTurn> {
    /// <summary>
    /// Built with the private constructor, so both fields stay zero.
    /// </summary>
    private static readonly BattleTurn defaultInstance = new BattleTurn();

    private float time_;
    private int waveNum_;

    private BattleTurn() {
    }

    public BattleTurn(
        float time = 0F,
        int waveNum = 0) {
      this.time_ = time;
      this.waveNum_ = waveNum;
    }

    public BattleTurn(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // ReadTag returns false at end of input, which ends the loop. Each tag packs (field << 3) |
      // wire type, so 13 is field 1 as a 32-bit float and 16 is field 2 as a varint.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it was embedded as a group. Other
            // unrecognised tags go to ParseUnknownField instead of failing the parse.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 13: { input.ReadFloat(out time_); break; }
          case 16: { input.ReadInt32(out waveNum_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleTurn(input, extensionRegistry);
    }

    public static BattleTurn DefaultInstance { get { return defaultInstance; } }
    public override BattleTurn DefaultInstanceForType { get { return DefaultInstance; } }

    public float Time { get { return time_; } }
    public int WaveNum { get { return waveNum_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written even when zero, so a default turn still encodes to 7 bytes: 1 + 4
      // for the float and 1 + 1 for the int.
      output.WriteFloat(1, time_);
      output.WriteInt32(2, waveNum_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeFloatSize(1, time_);
      // Example: WaveNum 3 adds 2 bytes to the 5 for time, giving 7. A negative WaveNum costs 11
      // bytes, because int32 varints sign-extend to ten bytes.
      size += pb::CodedOutputStream.ComputeInt32Size(2, waveNum_);
      return size;
    }

    /// <summary>
    /// Returns the same value for every instance, which stays consistent with Equals whatever the
    /// fields hold.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleTurn other = obj as BattleTurn;
      if (other == null) return false;
      // float.Equals treats NaN as equal to NaN, unlike ==, so two turns whose time is NaN compare
      // equal.
      if (!time_.Equals(other.time_)) return false;
      if (!waveNum_.Equals(other.waveNum_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("time", true, time_, writer);
      PrintField("wave_num", true, waveNum_, writer);
    }
  }
}

#endregion Designer generated code
