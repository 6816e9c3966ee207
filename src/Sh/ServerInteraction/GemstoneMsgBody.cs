/*
 * Holds a single gemstone id as a protocol buffer message attached as extension 105 to a
 * ChatMsgBody. The stream constructor decodes the wire form. WriteTo and CalcSerializedSize encode
 * it and must list the same field. Equals and PrintTo cover that one field, and nothing changes an
 * instance after construction.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GemstoneMsgBody : pb::GeneratedMessageLite<GemstoneMsgBody> {
    /// <summary>
    /// Shared all-zero instance behind DefaultInstance, built through the private constructor so it
    /// never holds caller data.
    /// </summary>
    private static readonly GemstoneMsgBody defaultInstance = new GemstoneMsgBody();
    public const int ExtFieldNumber = 105;
    /// <summary>
    /// Static and writable, so it stays null until something assigns it; ExtFieldNumber above is
    /// the number it goes with.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.GemstoneMsgBody> Ext;
    static GemstoneMsgBody() {
      // Touching Social.Descriptor forces that class's static initialization before this type is
      // used; the comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int gemstoneId_;

    private GemstoneMsgBody() {
    }

    public GemstoneMsgBody(
        int gemstoneId = 0) {
      this.gemstoneId_ = gemstoneId;
    }

    public GemstoneMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Field number 0 is reserved in the protobuf wire format, so a zero tag means corrupt
          // input and parsing stops with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is read as a group; every other
            // unrecognized tag goes to ParseUnknownField so its bytes are consumed and parsing can
            // continue.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0).
          case 8: { input.ReadInt32(out gemstoneId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GemstoneMsgBody(input, extensionRegistry);
    }

    public static GemstoneMsgBody DefaultInstance { get { return defaultInstance; } }
    public override GemstoneMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public int GemstoneId { get { return gemstoneId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when zero, so the output always carries field 1.
      output.WriteInt32(1, gemstoneId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Example: id 300 costs one tag byte plus a two-byte varint, 3 bytes in all; a negative id
      // is sign-extended to a ten-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, gemstoneId_);
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals, but all instances share one hash bucket.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GemstoneMsgBody other = obj as GemstoneMsgBody;
      if (other == null) return false;
      if (!gemstoneId_.Equals(other.gemstoneId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("gemstone_id", true, gemstoneId_, writer);
    }
  }
}

#endregion Designer generated code
