/*
 * Immutable protocol buffer message with one integer place, attached to ChatMsgBody as extension
 * field 103. It is built either by the optional-argument constructor or by parsing a stream.
 * WriteTo, CalcSerializedSize, Equals and PrintTo all treat that single field the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneyWinMsgBody : pb::GeneratedMessageLite<TourneyWinMsgBody> {
    private static readonly TourneyWinMsgBody defaultInstance = new TourneyWinMsgBody();
    public const int ExtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.TourneyWinMsgBody> Ext;
    static TourneyWinMsgBody() {
      // Reading the Descriptor property forces Social to initialize before this type is used; the
      // comparison result is discarded.
      object.ReferenceEquals(global::Sh.ServerInteraction.Social.Descriptor, null);
    }

    private int place_;

    /// <summary>
    /// Used only for the shared default instance, whose place is 0.
    /// </summary>
    private TourneyWinMsgBody() {
    }

    public TourneyWinMsgBody(
        int place = 0) {
      this.place_ = place;
    }

    public TourneyWinMsgBody(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 is never a valid field key, so reading it means the input is corrupt.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint; a later occurrence replaces an earlier one.
          case 8: { input.ReadInt32(out place_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneyWinMsgBody(input, extensionRegistry);
    }

    public static TourneyWinMsgBody DefaultInstance { get { return defaultInstance; } }
    public override TourneyWinMsgBody DefaultInstanceForType { get { return DefaultInstance; } }

    public int Place { get { return place_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Written even when 0, so place 0 still costs 2 bytes: tag 8 and value 0.
      output.WriteInt32(1, place_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // For place 200 the varint needs two bytes, so the total is 3.
      size += pb::CodedOutputStream.ComputeInt32Size(1, place_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneyWinMsgBody other = obj as TourneyWinMsgBody;
      if (other == null) return false;
      if (!place_.Equals(other.place_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("place", true, place_, writer);
    }
  }
}

#endregion Designer generated code
