/*
 * Holds a single push-notification type as an immutable protobuf-lite message and converts it to
 * and from the wire format. An instance comes from the parameter constructor, from
 * DefaultInstance, or from the stream constructor, which reads tags until the input ends. WriteTo
 * and CalcSerializedSize must encode the same field, so that SerializedSize matches what WriteTo
 * emits.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PushNotification : pb::GeneratedMessageLite<PushNotification> {
    private static readonly PushNotification defaultInstance = new PushNotification();

    /// <summary>
    /// Starts at GIFT_WAS_DELIVERED, and the stream constructor keeps this value when field 1 is
    /// absent.
    /// </summary>
    private global::Sh.Settings.PushNotificationType type_ = global::Sh.Settings.PushNotificationType.GIFT_WAS_DELIVERED;

    private PushNotification() {
    }

    public PushNotification(
        global::Sh.Settings.PushNotificationType type = global::Sh.Settings.PushNotificationType.GIFT_WAS_DELIVERED) {
      this.type_ = type;
    }

    public PushNotification(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Switch cases match by value, so
      // listing default before it changes nothing.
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
          case 8: { input.ReadEnum(ref type_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PushNotification(input, extensionRegistry);
    }

    public static PushNotification DefaultInstance { get { return defaultInstance; } }
    public override PushNotification DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.PushNotificationType Type { get { return type_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The type is written even when it equals the default, so the encoding always holds at least
      // this one field.
      output.WriteEnum(1, (int) type_, type_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      return size;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals because equal messages then
    /// share a hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PushNotification other = obj as PushNotification;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
    }
  }
}

#endregion Designer generated code
