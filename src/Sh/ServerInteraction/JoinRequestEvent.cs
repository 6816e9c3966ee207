/*
 * Protocol-buffer clan event, extension 103 of BaseClanEvent, with one int character id. The
 * stream constructor decodes field 1 and passes other fields to ParseUnknownField. WriteTo always
 * writes that one field, and CalcSerializedSize sizes it the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class JoinRequestEvent : pb::GeneratedMessageLite<JoinRequestEvent> {
    private static readonly JoinRequestEvent defaultInstance = new JoinRequestEvent();
    public const int EventFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.JoinRequestEvent> Event;
    static JoinRequestEvent() {
      // The result is unused; evaluating Social.Descriptor runs that class's static
      // initialization.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int characterId_;

    /// <summary>
    /// Only the default instance comes from here, with character id 0.
    /// </summary>
    private JoinRequestEvent() {
    }

    public JoinRequestEvent(
        int characterId = 0) {
      this.characterId_ = characterId;
    }

    public JoinRequestEvent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // Any tag other than the known one lands here. End-group tags finish the message; all
          // others are skipped as unknown.
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint; the last occurrence wins.
          case 8: { input.ReadInt32(out characterId_); break; }
        }
      }
    }

    /// <summary>
    /// Builds a fresh instance from the stream through the parsing constructor.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new JoinRequestEvent(input, extensionRegistry);
    }

    public static JoinRequestEvent DefaultInstance { get { return defaultInstance; } }
    public override JoinRequestEvent DefaultInstanceForType { get { return DefaultInstance; } }

    public int CharacterId { get { return characterId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when 0, so the smallest encoding is 2 bytes.
      output.WriteInt32(1, characterId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, characterId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      JoinRequestEvent other = obj as JoinRequestEvent;
      if (other == null) return false;
      // Only the character id decides equality.
      if (!characterId_.Equals(other.characterId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Always marked present, matching WriteTo.
      PrintField("character_id", true, characterId_, writer);
    }
  }
}

#endregion Designer generated code
