/*
 * Holds one integer, the season number, as an immutable protocol buffer lite message. It is built
 * either from a value or by reading field 1 from a coded stream, and it writes, sizes, compares
 * and prints that same single field. The value never changes after construction, so the shared
 * DefaultInstance can be handed out freely.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CurrentTourneySeasonInfo : pb::GeneratedMessageLite<CurrentTourneySeasonInfo> {
    /// <summary>
    /// Built through the optional-parameter constructor, since there is no parameterless one, so
    /// the default holds season number 0.
    /// </summary>
    private static readonly CurrentTourneySeasonInfo defaultInstance = new CurrentTourneySeasonInfo();
    static CurrentTourneySeasonInfo() {
      // Reads TourneyResponses.Descriptor only so that type is initialized before this message is
      // used; the comparison result is ignored.
      object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
    }

    private int seasonNumber_;

    public CurrentTourneySeasonInfo(
        int seasonNumber = 0) {
      this.seasonNumber_ = seasonNumber;
    }

    public CurrentTourneySeasonInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Reads tags until the input ends. Tag 8 is field 1 with varint wire type (1 << 3 | 0). A
      // repeated field 1 overwrites the earlier value, so the last one wins.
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
          case 8: { input.ReadInt32(out seasonNumber_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CurrentTourneySeasonInfo(input, extensionRegistry);
    }

    public static CurrentTourneySeasonInfo DefaultInstance { get { return defaultInstance; } }
    public override CurrentTourneySeasonInfo DefaultInstanceForType { get { return DefaultInstance; } }

    public int SeasonNumber { get { return seasonNumber_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, seasonNumber_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Field 1 is counted even when it is 0, so the size is never 0. For 300 it is one tag byte
      // plus two varint bytes, 3 in all.
      size += pb::CodedOutputStream.ComputeInt32Size(1, seasonNumber_);
      return size;
    }

    /// <summary>
    /// Returns the same value for every instance, which stays consistent with Equals because equal
    /// messages then always share a hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CurrentTourneySeasonInfo other = obj as CurrentTourneySeasonInfo;
      if (other == null) return false;
      if (!seasonNumber_.Equals(other.seasonNumber_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("season_number", true, seasonNumber_, writer);
    }
  }
}

#endregion Designer generated code
