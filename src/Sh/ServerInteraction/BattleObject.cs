#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BattleObject : pb::GeneratedMessageLite<BattleObject> {
    private static readonly BattleObject defaultInstance = new BattleObject();

    private int id_;
    private global::Sh.ServerInteraction.BattleObject.Types.Side side_ = global::Sh.ServerInteraction.BattleObject.Types.Side.UNKNOWN_SIDE;
    private global::Sh.ServerInteraction.UnitEntry unit_;
    private int waveNum_;

    private BattleObject() {
    }

    public BattleObject(
        int id = 0,
        global::Sh.ServerInteraction.BattleObject.Types.Side side = global::Sh.ServerInteraction.BattleObject.Types.Side.UNKNOWN_SIDE,
        global::Sh.ServerInteraction.UnitEntry unit = null,
        int waveNum = 0) {
      this.id_ = id;
      this.side_ = side;
      this.unit_ = unit;
      this.waveNum_ = waveNum;
    }

    public BattleObject(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadEnum(ref side_); break; }
          case 26: { unit_ = input.ReadMessage(global::Sh.ServerInteraction.UnitEntry.DefaultInstance, extensionRegistry); break; }
          case 32: { input.ReadInt32(out waveNum_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BattleObject(input, extensionRegistry);
    }

    public static BattleObject DefaultInstance { get { return defaultInstance; } }
    public override BattleObject DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Side {
        UNKNOWN_SIDE = 0,
        ATTACKER = 1,
        DEFENDER = 2,
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public global::Sh.ServerInteraction.BattleObject.Types.Side Side { get { return side_; } }
    public bool HasUnit { get { return unit_ != null; } }
    public global::Sh.ServerInteraction.UnitEntry Unit { get { return unit_; } }
    public int WaveNum { get { return waveNum_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      output.WriteEnum(2, (int) side_, side_);
      if (unit_ != null) { output.WriteMessage(3, unit_); }
      output.WriteInt32(4, waveNum_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) side_);
      if (unit_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, unit_); }
      size += pb::CodedOutputStream.ComputeInt32Size(4, waveNum_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BattleObject other = obj as BattleObject;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!side_.Equals(other.side_)) return false;
      if (!object.Equals(unit_, other.unit_)) return false;
      if (!waveNum_.Equals(other.waveNum_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("side", true, side_, writer);
      PrintField("unit", unit_ != null, unit_, writer);
      PrintField("wave_num", true, waveNum_, writer);
    }
  }
}

#endregion Designer generated code
