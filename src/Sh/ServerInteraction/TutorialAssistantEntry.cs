/*
 * Wraps a single int32 id as protocol buffer field 1. The stream constructor reads it, WriteTo and
 * CalcSerializedSize always emit it even when it is zero, and Equals compares only that value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TutorialAssistantEntry : pb::GeneratedMessageLite<TutorialAssistantEntry> {
    private static readonly TutorialAssistantEntry defaultInstance = new TutorialAssistantEntry();
    static TutorialAssistantEntry() {
      // Touches CommandRequests.Descriptor so that type's static initialization runs first; the
      // comparison result is thrown away.
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandRequests.Descriptor, null);
    }

    private int id_;

    private TutorialAssistantEntry() {
    }

    public TutorialAssistantEntry(
        int id = 0) {
      this.id_ = id;
    }

    public TutorialAssistantEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0); a repeated tag overwrites the
          // earlier id.
          case 8: { input.ReadInt32(out id_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TutorialAssistantEntry(input, extensionRegistry);
    }

    public static TutorialAssistantEntry DefaultInstance { get { return defaultInstance; } }
    public override TutorialAssistantEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public int Id { get { return id_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // There is no presence flag, so zero is written too, and CalcSerializedSize must mirror this
      // unconditional write.
      output.WriteInt32(1, id_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: id 5 costs one tag byte plus one value byte, 2 in all. A negative id is
      // sign-extended to a ten-byte varint, giving 11.
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      return size;
    }

    /// <summary>
    /// A constant 0 keeps hashing consistent with Equals for every id.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TutorialAssistantEntry other = obj as TutorialAssistantEntry;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
    }
  }
}

#endregion Designer generated code
