/*
 * Describes a training room's settings as a small message of a unit stat and a training cap,
 * attached to the Room message as an extension under field number 102. It is read from a protobuf
 * stream tag by tag, written back with both fields every time, and compared, sized and printed
 * field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrainingRoomArticle : pb::GeneratedMessageLite<TrainingRoomArticle> {
    private static readonly TrainingRoomArticle defaultInstance = new TrainingRoomArticle();
    /// <summary>
    /// Field number under which this message is stored inside a Room.
    /// </summary>
    public const int ExtFieldNumber = 102;
    /// <summary>
    /// Extension handle whose container is Room and whose value is this message; nothing in this
    /// class assigns it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.Settings.Room, global::Sh.Settings.TrainingRoomArticle> Ext;
    static TrainingRoomArticle() {
      // Reading Descriptor forces Room's static initialization to run before this type is first
      // used; the comparison result itself is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Room.Descriptor, null);
    }

    private global::Sh.Settings.UnitStat stat_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;
    private int trainCap_;

    private TrainingRoomArticle() {
    }

    public TrainingRoomArticle(
        global::Sh.Settings.UnitStat stat = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT,
        int trainCap = 0) {
      this.stat_ = stat;
      this.trainCap_ = trainCap;
    }

    public TrainingRoomArticle(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 (stat) and tag 16 is field 2 (train cap), both varints; a missing
          // field keeps its default.
          case 8: { input.ReadEnum(ref stat_); break; }
          case 16: { input.ReadInt32(out trainCap_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrainingRoomArticle(input, extensionRegistry);
    }

    public static TrainingRoomArticle DefaultInstance { get { return defaultInstance; } }
    public override TrainingRoomArticle DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.UnitStat Stat { get { return stat_; } }
    public int TrainCap { get { return trainCap_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Both fields are written unconditionally, so a zero cap or UNKNOWN_UNIT_STAT still appears
      // in the output.
      output.WriteEnum(1, (int) stat_, stat_);
      output.WriteInt32(2, trainCap_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Adds a tag byte plus the varint length of each value: stat 1 and cap 10 give 2 + 2 = 4
      // bytes.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) stat_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, trainCap_);
      return size;
    }

    /// <summary>
    /// A constant hash leaves all equality decisions to Equals, which compares stat and cap.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TrainingRoomArticle other = obj as TrainingRoomArticle;
      if (other == null) return false;
      if (!stat_.Equals(other.stat_)) return false;
      if (!trainCap_.Equals(other.trainCap_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stat", true, stat_, writer);
      PrintField("train_cap", true, trainCap_, writer);
    }
  }
}

#endregion Designer generated code
