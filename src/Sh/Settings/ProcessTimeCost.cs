/*
 * Stores a process type and a seconds-per-diamond integer and converts them to and from the
 * protocol buffer wire format. Both fields are always written. Parsing starts from CRAFT_PROCESS
 * and 0 and overwrites whichever fields appear in the input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ProcessTimeCost : pb::GeneratedMessageLite<ProcessTimeCost> {
    private static readonly ProcessTimeCost defaultInstance = new ProcessTimeCost();

    /// <summary>
    /// Starts at CRAFT_PROCESS, the only enum member, so the default instance and input without
    /// field 1 both report it.
    /// </summary>
    private global::Sh.Settings.ProcessTimeCost.Types.ProcessType type_ = global::Sh.Settings.ProcessTimeCost.Types.ProcessType.CRAFT_PROCESS;
    private int secondsPerDiamond_;

    private ProcessTimeCost() {
    }

    public ProcessTimeCost(
        global::Sh.Settings.ProcessTimeCost.Types.ProcessType type = global::Sh.Settings.ProcessTimeCost.Types.ProcessType.CRAFT_PROCESS,
        int secondsPerDiamond = 0) {
      this.type_ = type;
      this.secondsPerDiamond_ = secondsPerDiamond;
    }

    public ProcessTimeCost(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint: (2 << 3) | 0 = 16.
          // ReadEnum takes type_ by ref, so an absent field keeps the initial value.
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadInt32(out secondsPerDiamond_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ProcessTimeCost(input, extensionRegistry);
    }

    public static ProcessTimeCost DefaultInstance { get { return defaultInstance; } }
    public override ProcessTimeCost DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum ProcessType {
        /// <summary>
        /// Numbering starts at 1, so default(ProcessType), which is 0, names no member; type_ is
        /// initialized explicitly for that reason.
        /// </summary>
        CRAFT_PROCESS = 1,
      }

    }
    #endregion

    public global::Sh.Settings.ProcessTimeCost.Types.ProcessType Type { get { return type_; } }
    public int SecondsPerDiamond { get { return secondsPerDiamond_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Passes both the number and the enum value; the number written is (int) type_.
      output.WriteEnum(1, (int) type_, type_);
      output.WriteInt32(2, secondsPerDiamond_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Stays in step with WriteTo: both fields always count, so 0 seconds still costs 2 bytes for
      // field 2, a 1-byte tag and a 1-byte varint.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, secondsPerDiamond_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ProcessTimeCost other = obj as ProcessTimeCost;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!secondsPerDiamond_.Equals(other.secondsPerDiamond_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("seconds_per_diamond", true, secondsPerDiamond_, writer);
    }
  }
}

#endregion Designer generated code
