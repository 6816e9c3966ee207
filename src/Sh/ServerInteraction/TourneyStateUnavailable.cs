/*
 * Protocol buffer message carrying one reason enum, embedded as the optional unavailable field of
 * TourneyState. The Reason enum starts at 1 and has no zero member, so the field initializer
 * supplies TOURNEY_UNAVAILABLE_REASON_REQUIREMENTS as the default, both for the default instance
 * and for parsed messages that omit field 1. The reason is always written, always printed and
 * always compared.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TourneyStateUnavailable : pb::GeneratedMessageLite<TourneyStateUnavailable> {
    private static readonly TourneyStateUnavailable defaultInstance = new TourneyStateUnavailable();

    /// <summary>
    /// Initializers run before every constructor body, including the parsing constructor, so a
    /// stream with no field 1 keeps this value.
    /// </summary>
    private global::Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason reason_ = global::Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_REQUIREMENTS;

    private TourneyStateUnavailable() {
    }

    public TourneyStateUnavailable(
        global::Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason reason = global::Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason.TOURNEY_UNAVAILABLE_REASON_REQUIREMENTS) {
      this.reason_ = reason;
    }

    public TourneyStateUnavailable(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            // Fields other than 1 go to ParseUnknownField instead of being rejected.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint, read by reference into the enum field.
          case 8: { input.ReadEnum(ref reason_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TourneyStateUnavailable(input, extensionRegistry);
    }

    public static TourneyStateUnavailable DefaultInstance { get { return defaultInstance; } }
    public override TourneyStateUnavailable DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Each member's value is its wire number; none is 0.
      /// </summary>
      public enum Reason {
        TOURNEY_UNAVAILABLE_REASON_REQUIREMENTS = 1,
        TOURNEY_UNAVAILABLE_REASON_MAINTENANCE = 2,
        TOURNEY_UNAVAILABLE_REASON_DISABLED = 3,
      }

    }
    #endregion

    public global::Sh.ServerInteraction.TourneyStateUnavailable.Types.Reason Reason { get { return reason_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // For TOURNEY_UNAVAILABLE_REASON_MAINTENANCE this writes tag byte 8 and value byte 2, the 2
      // bytes CalcSerializedSize reports.
      output.WriteEnum(1, (int) reason_, reason_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) reason_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TourneyStateUnavailable other = obj as TourneyStateUnavailable;
      if (other == null) return false;
      // Equality depends on the reason alone, so two messages with the same reason are equal
      // however they were built.
      if (!reason_.Equals(other.reason_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("reason", true, reason_, writer);
    }
  }
}

#endregion Designer generated code
