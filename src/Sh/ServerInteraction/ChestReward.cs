/*
 * Holds a single chest id and is attached to Sh.Settings.Reward as the extension Ext at field
 * number 105. It reads and writes the id as field 1 and compares instances by that id alone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChestReward : pb::GeneratedMessageLite<ChestReward> {
    private static readonly ChestReward defaultInstance = new ChestReward();
    public const int ExtFieldNumber = 105;
    /// <summary>
    /// Declared without an initializer, so it stays null until something assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.ChestReward> Ext;
    static ChestReward() {
      // Reading RewardExtensions.Descriptor makes that class initialize before ChestReward is
      // used; the value read is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
    }

    private int chestId_;

    private ChestReward() {
    }

    public ChestReward(
        int chestId = 0) {
      this.chestId_ = chestId;
    }

    public ChestReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint; a later occurrence overwrites an earlier one.
          case 8: { input.ReadInt32(out chestId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChestReward(input, extensionRegistry);
    }

    public static ChestReward DefaultInstance { get { return defaultInstance; } }
    public override ChestReward DefaultInstanceForType { get { return DefaultInstance; } }

    public int ChestId { get { return chestId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The id is always written, so even a chest id of 0 produces two bytes.
      output.WriteInt32(1, chestId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Matches WriteTo with one tag byte plus the varint. For example, a chest id of 200 needs a
      // two-byte varint, 3 bytes in total.
      size += pb::CodedOutputStream.ComputeInt32Size(1, chestId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ChestReward other = obj as ChestReward;
      if (other == null) return false;
      if (!chestId_.Equals(other.chestId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chest_id", true, chestId_, writer);
    }
  }
}

#endregion Designer generated code
