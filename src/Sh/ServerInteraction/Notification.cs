/*
 * Describes a notification with an integer id and an operation time. Unlike the other messages
 * here it is extendable, so further typed payloads can be attached to it as extensions. It rides
 * on BaseResponse as extension 902. Fields 1 and 2 are always written, followed by any extensions,
 * and size, equality and printing each add the base class's extension handling after the two plain
 * fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Notification : pb::ExtendableMessageLite<Notification> {
    private static readonly Notification defaultInstance = new Notification();
    public const int CmdFieldNumber = 902;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.Notification> Cmd;
    static Notification() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Notifications.Descriptor, null);
    }

    private int id_;
    private int operationTime_;

    private Notification() {
    }

    public Notification(
        int id = 0,
        int operationTime = 0) {
      this.id_ = id;
      this.operationTime_ = operationTime;
    }

    public Notification(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // Tags other than 8 and 16, including those of extension fields, reach
            // ParseUnknownField together with the registry.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 and tag 16 is field 2, both varints.
          case 8: { input.ReadInt32(out id_); break; }
          case 16: { input.ReadInt32(out operationTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Notification(input, extensionRegistry);
    }

    public static Notification DefaultInstance { get { return defaultInstance; } }
    public override Notification DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }
    public int OperationTime { get { return operationTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The extension writer is created before the plain fields are written and used after them,
      // so extensions follow fields 1 and 2 on the wire.
      pb::ExtendableMessageLite<Notification>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteInt32(1, id_);
      output.WriteInt32(2, operationTime_);
      // 536870912 is 2^29, one past the largest field number protocol buffers allow, so every
      // extension is written.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, operationTime_);
      // Must include the extensions because WriteTo writes them; leaving them out would make the
      // size smaller than the written bytes.
      size += ExtensionsSerializedSize;
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Notification other = obj as Notification;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!operationTime_.Equals(other.operationTime_)) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("operation_time", true, operationTime_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
