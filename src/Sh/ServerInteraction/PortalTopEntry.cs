/*
 * Holds an immutable record of a character, a rating and a position delta, and reads and writes it
 * in the protocol buffers wire format. Values come either from the public constructor or from the
 * stream constructor, which fills fields tag by tag. WriteTo and CalcSerializedSize walk the same
 * three fields in the same order, so the size reported by SerializedSize matches the bytes
 * written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PortalTopEntry : pb::GeneratedMessageLite<PortalTopEntry> {
    /// <summary>
    /// Shared empty instance built by the private constructor, with a null character and both
    /// numbers 0; DefaultInstance and DefaultInstanceForType return it.
    /// </summary>
    private static readonly PortalTopEntry defaultInstance = new PortalTopEntry();

    private global::Sh.ServerInteraction.Character character_;
    private int rating_;
    private int positionDelta_;

    private PortalTopEntry() {
    }

    public PortalTopEntry(
        global::Sh.ServerInteraction.Character character = null,
        int rating = 0,
        int positionDelta = 0) {
      this.character_ = character;
      this.rating_ = rating;
      this.positionDelta_ = positionDelta;
    }

    /// <summary>
    /// Reads tags until the stream ends or an end-group tag appears. Each tag packs (field &lt;&lt;
    /// 3) | wire type, so 10 is field 1 length-delimited, 16 is field 2 varint and 24 is field 3
    /// varint. A field seen twice keeps the later value, and any other tag goes to
    /// ParseUnknownField.
    /// </summary>
    public PortalTopEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 never encodes a valid field number, so the stream is rejected.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 10: { character_ = input.ReadMessage(global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
          case 16: { input.ReadInt32(out rating_); break; }
          case 24: { input.ReadInt32(out positionDelta_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new PortalTopEntry(input, extensionRegistry);
    }

    public static PortalTopEntry DefaultInstance { get { return defaultInstance; } }
    public override PortalTopEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.Character Character { get { return character_; } }
    public int Rating { get { return rating_; } }
    public int PositionDelta { get { return positionDelta_; } }

    /// <summary>
    /// Character is skipped when null, but rating and position delta are always written, even when
    /// 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      if (character_ != null) { output.WriteMessage(1, character_); }
      output.WriteInt32(2, rating_);
      output.WriteInt32(3, positionDelta_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (character_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, character_); }
      // Negative int32 values take ten varint bytes. A position delta of -1 costs 1 tag byte plus
      // 10, so 11, while a rating of 5 costs 2.
      size += pb::CodedOutputStream.ComputeInt32Size(2, rating_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, positionDelta_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      PortalTopEntry other = obj as PortalTopEntry;
      if (other == null) return false;
      // object.Equals treats two null characters as equal and otherwise uses Character's own
      // Equals.
      if (!object.Equals(character_, other.character_)) return false;
      if (!rating_.Equals(other.rating_)) return false;
      if (!positionDelta_.Equals(other.positionDelta_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("character", character_ != null, character_, writer);
      PrintField("rating", true, rating_, writer);
      PrintField("position_delta", true, positionDelta_, writer);
    }
  }
}

#endregion Designer generated code
