/*
 * Holds a single int battle id as an immutable protocol buffer message. An instance is built from
 * a value or read from a coded stream, and WriteTo writes it back out; CalcSerializedSize must
 * count exactly the bytes WriteTo produces. The id has no presence flag, so it is always written
 * and printed, even when zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TutorialBattle : pb::GeneratedMessageLite<TutorialBattle> {
    /// <summary>
    /// Prototype instance made by the private constructor, so its id is 0; Create works from any
    /// instance as a factory for parsing.
    /// </summary>
    private static readonly TutorialBattle defaultInstance = new TutorialBattle();

    private int battleId_;

    private TutorialBattle() {
    }

    public TutorialBattle(
        int battleId = 0) {
      this.battleId_ = battleId;
    }

    /// <summary>
    /// Reads tags until the stream ends. Tag 8 is field 1 with the varint wire type (1 &lt;&lt; 3 |
    /// 0). If field 1 appears more than once, each read overwrites the last, so the final value
    /// wins.
    /// </summary>
    public TutorialBattle(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out battleId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TutorialBattle(input, extensionRegistry);
    }

    public static TutorialBattle DefaultInstance { get { return defaultInstance; } }
    public override TutorialBattle DefaultInstanceForType { get { return DefaultInstance; } }

    public int BattleId { get { return battleId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, battleId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // For id 5 this is 1 tag byte plus 1 varint byte, 2 in all; a negative id takes the full
      // 10-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, battleId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TutorialBattle other = obj as TutorialBattle;
      if (other == null) return false;
      if (!battleId_.Equals(other.battleId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("battle_id", true, battleId_, writer);
    }
  }
}

#endregion Designer generated code
