/*
 * Describes a reward by its kind enum and leaves the kind-specific data to extension fields, such
 * as ResourcesReward at number 101. The parsing constructor reads field 1 and passes any other tag
 * to ParseUnknownField along with the registry. WriteTo writes the type first and then the
 * extension data, and CalcSerializedSize adds ExtensionsSerializedSize so the two stay in step.
 * Equals and PrintTo handle the type here and hand the rest to the base class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Reward : pb::ExtendableMessageLite<Reward> {
    private static readonly Reward defaultInstance = new Reward();
    static Reward() {
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }

    /// <summary>
    /// Defaults to NO_REWARD, value 0, so a stream without field 1 yields a reward of no kind.
    /// </summary>
    private global::Sh.Settings.Reward.Types.Type type_ = global::Sh.Settings.Reward.Types.Type.NO_REWARD;

    private Reward() {
    }

    public Reward(
        global::Sh.Settings.Reward.Types.Type type = global::Sh.Settings.Reward.Types.Type.NO_REWARD) {
      this.type_ = type;
    }

    public Reward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint enum value.
          case 8: { input.ReadEnum(ref type_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Reward(input, extensionRegistry);
    }

    public static Reward DefaultInstance { get { return defaultInstance; } }
    public override Reward DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The numeric values are what gets written to the wire, so existing members must keep their
      /// numbers when members are added.
      /// </summary>
      public enum Type {
        NO_REWARD = 0,
        RESOURCES_REWARD = 1,
        EQUIPMENT_REWARD = 2,
        UNIT_REWARD = 3,
        HAPPINESS_REWARD = 4,
        CHEST_REWARD = 5,
        CRAFT_PIECE_REWARD = 6,
        WORKER_REWARD = 7,
        AUTO_CLICKER_REWARD = 8,
        PREMIUM_REWARD = 9,
        SOUL_MODIFIER_REWARD = 10,
        ANIMAL_REWARD = 11,
        EQUIPMENT_VIEW_REWARD = 12,
        GEMSTONE_REWARD = 13,
        CASTLE_CUSTOMIZE = 14,
        SPELL_REWARD = 15,
        DAILY_QUEST_POINTS = 16,
        RUNE_REWARD = 17,
        CARD_PACK_REWARD = 18,
        RANDOM_VISUAL_REWARD = 19,
        VOTING = 20,
        BATTLE_ENV = 21,
        COLLECTOR_PASS_REWARD = 22,
        EXPERIENCE_REWARD = 23,
        TROPHY_ROOM_PEDESTAL_REWARD = 24,
      }

    }
    #endregion

    public global::Sh.Settings.Reward.Types.Type Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<Reward>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      // Written even when NO_REWARD; for example, UNIT_REWARD encodes as tag byte 8 and then 3,
      // two bytes in all, and every member here fits in one value byte.
      output.WriteEnum(1, (int) type_, type_);
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Reward other = obj as Reward;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      // Matching types are necessary but not sufficient; the final answer comes from the base
      // class comparison.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
