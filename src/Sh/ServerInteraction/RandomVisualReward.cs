/*
 * Describes a random visual reward by its kind and rarity, exposed as extension field 119 of
 * Settings.Reward through Ext. Both fields are enums that always hold a value: the equipment kind
 * and COMMON rarity, unless the constructor or the stream supplies others. Field initializers run
 * before the parsing constructor, and ReadEnum writes through ref, so a field absent from the
 * stream keeps its initial value. WriteTo and CalcSerializedSize always emit both as fields 1 and
 * 2.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RandomVisualReward : pb::GeneratedMessageLite<RandomVisualReward> {
    private static readonly RandomVisualReward defaultInstance = new RandomVisualReward();
    public const int ExtFieldNumber = 119;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.RandomVisualReward> Ext;
    static RandomVisualReward() {
      // Reading RewardExtensions.Descriptor runs that class's type initialization before this type
      // is used; Ext is not assigned in this class.
      object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
    }

    /// <summary>
    /// The default is EQUIPMENT_VISUAL_REWARD, value 1, because the enum defines no member for 0.
    /// </summary>
    private global::Sh.ServerInteraction.RandomVisualReward.Types.Type type_ = global::Sh.ServerInteraction.RandomVisualReward.Types.Type.EQUIPMENT_VISUAL_REWARD;
    private global::Sh.Settings.Rarity rarity_ = global::Sh.Settings.Rarity.COMMON;

    private RandomVisualReward() {
    }

    public RandomVisualReward(
        global::Sh.ServerInteraction.RandomVisualReward.Types.Type type = global::Sh.ServerInteraction.RandomVisualReward.Types.Type.EQUIPMENT_VISUAL_REWARD,
        global::Sh.Settings.Rarity rarity = global::Sh.Settings.Rarity.COMMON) {
      this.type_ = type;
      this.rarity_ = rarity;
    }

    public RandomVisualReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 8 and 16 are fields 1 and 2 as varints. ReadEnum writes through ref, so the
          // initial value remains when a tag is never seen.
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadEnum(ref rarity_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RandomVisualReward(input, extensionRegistry);
    }

    public static RandomVisualReward DefaultInstance { get { return defaultInstance; } }
    public override RandomVisualReward DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Numbering starts at 1, and these numbers are what goes on the wire.
      /// </summary>
      public enum Type {
        EQUIPMENT_VISUAL_REWARD = 1,
        GEMSTONE_VISUAL_REWARD = 2,
      }

    }
    #endregion

    public global::Sh.ServerInteraction.RandomVisualReward.Types.Type Type { get { return type_; } }
    public global::Sh.Settings.Rarity Rarity { get { return rarity_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The int cast supplies the wire number, and the enum value itself is passed alongside it.
      output.WriteEnum(1, (int) type_, type_);
      output.WriteEnum(2, (int) rarity_, rarity_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A type of GEMSTONE_VISUAL_REWARD costs 2 bytes, one tag byte and one varint byte; both
      // fields are always counted.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeEnumSize(2, (int) rarity_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RandomVisualReward other = obj as RandomVisualReward;
      if (other == null) return false;
      // Enums compare by value, so equality needs both the same type and the same rarity.
      if (!type_.Equals(other.type_)) return false;
      if (!rarity_.Equals(other.rarity_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("rarity", true, rarity_, writer);
    }
  }
}

#endregion Designer generated code
