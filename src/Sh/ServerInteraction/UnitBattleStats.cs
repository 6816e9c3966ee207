/*
 * Carries three always-present fields: object_id and damage_dealt as int32 varints and dead as a
 * bool. The stream constructor, WriteTo and CalcSerializedSize agree on field numbers 1 to 3. No
 * presence flags are kept, so a zero or false value is still written, and an absent field reads
 * back as its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UnitBattleStats : pb::GeneratedMessageLite<UnitBattleStats> {
    /// <summary>
    /// Shared instance with every field at its default: 0, 0 and false.
    /// </summary>
    private static readonly UnitBattleStats defaultInstance = new UnitBattleStats();

    private int objectId_;
    private int damageDealt_;
    private bool dead_;

    private UnitBattleStats() {
    }

    public UnitBattleStats(
        int objectId = 0,
        int damageDealt = 0,
        bool dead = false) {
      this.objectId_ = objectId;
      this.damageDealt_ = damageDealt;
      this.dead_ = dead;
    }

    public UnitBattleStats(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type; a later duplicate tag
          // overwrites the earlier value.
          case 8: { input.ReadInt32(out objectId_); break; }
          case 16: { input.ReadInt32(out damageDealt_); break; }
          case 24: { input.ReadBool(out dead_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new UnitBattleStats(input, extensionRegistry);
    }

    public static UnitBattleStats DefaultInstance { get { return defaultInstance; } }
    public override UnitBattleStats DefaultInstanceForType { get { return DefaultInstance; } }

    public int ObjectId { get { return objectId_; } }
    public int DamageDealt { get { return damageDealt_; } }
    public bool Dead { get { return dead_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written unconditionally, so even a default message costs 6 bytes: three fields at one tag
      // byte and one value byte each.
      output.WriteInt32(1, objectId_);
      output.WriteInt32(2, damageDealt_);
      output.WriteBool(3, dead_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: objectId 7, damageDealt 1000 and dead true give 2 + 3 + 2 = 7 bytes, since 1000
      // needs a two-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, objectId_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, damageDealt_);
      size += pb::CodedOutputStream.ComputeBoolSize(3, dead_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      UnitBattleStats other = obj as UnitBattleStats;
      if (other == null) return false;
      if (!objectId_.Equals(other.objectId_)) return false;
      if (!damageDealt_.Equals(other.damageDealt_)) return false;
      // All three fields must match; there is no presence state to compare.
      if (!dead_.Equals(other.dead_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("object_id", true, objectId_, writer);
      PrintField("damage_dealt", true, damageDealt_, writer);
      PrintField("dead", true, dead_, writer);
    }
  }
}

#endregion Designer generated code
