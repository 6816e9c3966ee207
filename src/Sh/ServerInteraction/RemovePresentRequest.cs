/*
 * Carries one entry id as a protobuf lite request of a single int field, declared through Cmd as
 * BaseRequest extension field 809. Its static constructor reads Social.Descriptor so that the
 * runtime initializes Social's static state before this type is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RemovePresentRequest : pb::GeneratedMessageLite<RemovePresentRequest> {
    private static readonly RemovePresentRequest defaultInstance = new RemovePresentRequest();
    public const int CmdFieldNumber = 809;
    /// <summary>
    /// Not assigned anywhere in this class, so it holds null until other code sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.RemovePresentRequest> Cmd;
    static RemovePresentRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int entryId_;

    private RemovePresentRequest() {
    }

    /// <summary>
    /// An entryId left at its default of 0 is still a real value here, because no presence flag
    /// marks it absent.
    /// </summary>
    public RemovePresentRequest(
        int entryId = 0) {
      this.entryId_ = entryId;
    }

    public RemovePresentRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 as a varint. A stream without it leaves entryId_ at 0, which cannot
          // be told apart from an explicit 0.
          case 8: { input.ReadInt32(out entryId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RemovePresentRequest(input, extensionRegistry);
    }

    public static RemovePresentRequest DefaultInstance { get { return defaultInstance; } }
    public override RemovePresentRequest DefaultInstanceForType { get { return DefaultInstance; } }

    public int EntryId { get { return entryId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Always written: entry id 5 produces 2 bytes, tag 8 followed by 5, while a negative id
      // takes the varint's full 10 bytes plus the tag.
      output.WriteInt32(1, entryId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, entryId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RemovePresentRequest other = obj as RemovePresentRequest;
      if (other == null) return false;
      // Entry id is the only field, so two requests are equal exactly when their entry ids are
      // equal.
      if (!entryId_.Equals(other.entryId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("entry_id", true, entryId_, writer);
    }
  }
}

#endregion Designer generated code
