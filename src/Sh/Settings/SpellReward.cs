/*
 * Extends Reward as extension field 115 with one int32 spell id as field 1. The id is always
 * written, sized, compared and printed, even at 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SpellReward : pb::GeneratedMessageLite<SpellReward> {
    private static readonly SpellReward defaultInstance = new SpellReward();
    /// <summary>
    /// Shares the number 115 with SoulModifierGood, but that one extends ShopGood while this one
    /// extends Reward, so the two do not collide.
    /// </summary>
    public const int ExtFieldNumber = 115;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.Settings.SpellReward> Ext;
    static SpellReward() {
      // Forces static initialization of the RewardTypes descriptor class before first use.
      object.ReferenceEquals(global::Sh.Settings.RewardTypes.Descriptor, null);
    }

    private int spellId_;

    private SpellReward() {
    }

    public SpellReward(
        int spellId = 0) {
      this.spellId_ = spellId;
    }

    public SpellReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as varint; a repeated tag replaces the earlier value, since ReadInt32
          // assigns through its out parameter.
          case 8: { input.ReadInt32(out spellId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SpellReward(input, extensionRegistry);
    }

    public static SpellReward DefaultInstance { get { return defaultInstance; } }
    public override SpellReward DefaultInstanceForType { get { return DefaultInstance; } }

    public int SpellId { get { return spellId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, spellId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Examples: spell id 5 costs 2 bytes, 200 costs 3 because it needs two varint bytes, and -1
      // costs 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, spellId_);
      return size;
    }

    /// <summary>
    /// Constant 0 for every instance keeps the hash consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SpellReward other = obj as SpellReward;
      if (other == null) return false;
      // Plain int value equality; two rewards with the same spell id are equal.
      if (!spellId_.Equals(other.spellId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("spell_id", true, spellId_, writer);
    }
  }
}

#endregion Designer generated code
