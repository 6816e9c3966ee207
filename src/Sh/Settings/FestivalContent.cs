/*
 * Describes one festival content entry as a protocol-buffer message that can carry extensions: a
 * FestivalContentType, a flag for restricted festivals and an optional count of seconds before the
 * end. Field 3 is the only one with a presence flag, so a stored 0 can be told apart from an
 * absent value. Reading, writing, sizing, equality and printing all consult that flag the same
 * way. After the three ordinary fields, WriteTo and CalcSerializedSize also account for extension
 * fields held by the base class, and Equals and PrintTo finish by deferring to the base class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalContent : pb::ExtendableMessageLite<FestivalContent> {
    /// <summary>
    /// Shared empty instance behind DefaultInstance: type NONE, flag false and no switch-off value.
    /// </summary>
    private static readonly FestivalContent defaultInstance = new FestivalContent();
    /// <summary>
    /// Touching the Festival descriptor runs that type's initializer first; the result of the
    /// comparison is discarded.
    /// </summary>
    static FestivalContent() {
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    /// <summary>
    /// A field initializer runs for every constructor, the stream one included, so a message
    /// without field 1 keeps NONE.
    /// </summary>
    private global::Sh.Settings.FestivalContentType type_ = global::Sh.Settings.FestivalContentType.NONE;
    private bool displayOnRestrictedFestival_;
    private int switchOffSecondsFromEnd_;
    /// <summary>
    /// True only when field 3 was given or read; switchOffSecondsFromEnd_ stays 0 when it is false.
    /// </summary>
    private bool hasSwitchOffSecondsFromEnd;

    private FestivalContent() {
    }

    public FestivalContent(
        global::Sh.Settings.FestivalContentType type = global::Sh.Settings.FestivalContentType.NONE,
        bool displayOnRestrictedFestival = false,
        int? switchOffSecondsFromEnd = null) {
      this.type_ = type;
      this.displayOnRestrictedFestival_ = displayOnRestrictedFestival;
      // Passing null leaves the presence flag false, while passing 0 sets it, so the two encode
      // differently.
      if (switchOffSecondsFromEnd != null) {
        this.switchOffSecondsFromEnd_ = switchOffSecondsFromEnd.Value;
        this.hasSwitchOffSecondsFromEnd = true;
      }
    }

    public FestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // The enum is read into the existing field by reference, so type_ keeps its prior value
          // unless the read stores one.
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadBool(out displayOnRestrictedFestival_); break; }
          // The presence flag takes the result of ReadInt32, so it is set only when a value was
          // actually read.
          case 24: { hasSwitchOffSecondsFromEnd = input.ReadInt32(out switchOffSecondsFromEnd_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalContent(input, extensionRegistry);
    }

    public static FestivalContent DefaultInstance { get { return defaultInstance; } }
    public override FestivalContent DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.FestivalContentType Type { get { return type_; } }
    public bool DisplayOnRestrictedFestival { get { return displayOnRestrictedFestival_; } }
    public bool HasSwitchOffSecondsFromEnd { get { return hasSwitchOffSecondsFromEnd; } }
    /// <summary>
    /// Returns 0 when the value is absent; check HasSwitchOffSecondsFromEnd to tell an absent value
    /// from a real 0.
    /// </summary>
    public int SwitchOffSecondsFromEnd { get { return switchOffSecondsFromEnd_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The writer is created before the ordinary fields are written and is used after them, so
      // extension fields follow fields 1 to 3 in the output.
      pb::ExtendableMessageLite<FestivalContent>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteEnum(1, (int) type_, type_);
      output.WriteBool(2, displayOnRestrictedFestival_);
      if (hasSwitchOffSecondsFromEnd) { output.WriteInt32(3, switchOffSecondsFromEnd_); }
      // Writes the stored extensions whose field numbers lie below this bound.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeBoolSize(2, displayOnRestrictedFestival_);
      if (hasSwitchOffSecondsFromEnd) { size += pb::CodedOutputStream.ComputeInt32Size(3, switchOffSecondsFromEnd_); }
      // Adds the extension bytes so the total matches what WriteUntil emits.
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalContent other = obj as FestivalContent;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!displayOnRestrictedFestival_.Equals(other.displayOnRestrictedFestival_)) return false;
      // Presence must match; the values are compared only when both are present, so two absent
      // values are equal whatever they hold.
      if (hasSwitchOffSecondsFromEnd != other.hasSwitchOffSecondsFromEnd || hasSwitchOffSecondsFromEnd && !switchOffSecondsFromEnd_.Equals(other.switchOffSecondsFromEnd_)) return false;
      // Remaining comparison, including anything the base class keeps, is left to
      // ExtendableMessageLite.
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("display_on_restricted_festival", true, displayOnRestrictedFestival_, writer);
      PrintField("switch_off_seconds_from_end", hasSwitchOffSecondsFromEnd, switchOffSecondsFromEnd_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
