/*
 * Pairs a GemstoneEntry with a count as a protocol buffer message attached as extension 113 to a
 * Sh.Settings.Reward. Parsing fills both fields from the stream. WriteTo and CalcSerializedSize
 * emit the entry only when it is non-null but always emit the count. Equals compares both fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GemstoneReward : pb::GeneratedMessageLite<GemstoneReward> {
    private static readonly GemstoneReward defaultInstance = new GemstoneReward();
    public const int ExtFieldNumber = 113;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Reward, global::Sh.ServerInteraction.GemstoneReward> Ext;
    static GemstoneReward() {
      // Touching RewardExtensions.Descriptor forces that class's static initialization before this
      // type is used.
      object.ReferenceEquals(global::Sh.ServerInteraction.RewardExtensions.Descriptor, null);
    }

    /// <summary>
    /// Null when no entry was passed in or none was on the wire; every member below checks for that
    /// before using it.
    /// </summary>
    private global::Sh.Settings.GemstoneEntry gemstone_;
    private int count_;

    private GemstoneReward() {
    }

    public GemstoneReward(
        global::Sh.Settings.GemstoneEntry gemstone = null,
        int count = 0) {
      this.gemstone_ = gemstone;
      this.count_ = count;
    }

    public GemstoneReward(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited; the nested entry is read with GemstoneEntry's
          // default instance as its template, and a later occurrence replaces an earlier one.
          case 10: { gemstone_ = input.ReadMessage(global::Sh.Settings.GemstoneEntry.DefaultInstance, extensionRegistry); break; }
          // Tag 16 is field 2 as a varint.
          case 16: { input.ReadInt32(out count_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GemstoneReward(input, extensionRegistry);
    }

    public static GemstoneReward DefaultInstance { get { return defaultInstance; } }
    public override GemstoneReward DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.GemstoneEntry Gemstone { get { return gemstone_; } }
    public int Count { get { return count_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // A null entry is left out rather than written empty, so a reader gets null back instead of
      // an all-default entry.
      if (gemstone_ != null) { output.WriteMessage(1, gemstone_); }
      output.WriteInt32(2, count_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (gemstone_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, gemstone_); }
      // Must stay in step with WriteTo: with no entry and count 2, the total is 2 bytes (tag plus
      // one-byte varint).
      size += pb::CodedOutputStream.ComputeInt32Size(2, count_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GemstoneReward other = obj as GemstoneReward;
      if (other == null) return false;
      // object.Equals treats two null entries as equal and otherwise defers to
      // GemstoneEntry.Equals.
      if (!object.Equals(gemstone_, other.gemstone_)) return false;
      if (!count_.Equals(other.count_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The flag argument decides whether a field is printed, so a null entry is skipped while
      // count always appears.
      PrintField("gemstone", gemstone_ != null, gemstone_, writer);
      PrintField("count", true, count_, writer);
    }
  }
}

#endregion Designer generated code
