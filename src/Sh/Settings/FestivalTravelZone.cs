/*
 * Wraps a single int festival zone id and reads and writes it as protocol buffer field 1. The id
 * is always written, so even the default value 0 costs two bytes, and equality is a plain
 * comparison of the id.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalTravelZone : pb::GeneratedMessageLite<FestivalTravelZone> {
    private static readonly FestivalTravelZone defaultInstance = new FestivalTravelZone();

    private int festivalZoneId_;

    private FestivalTravelZone() {
    }

    public FestivalTravelZone(
        int festivalZoneId = 0) {
      this.festivalZoneId_ = festivalZoneId;
    }

    public FestivalTravelZone(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 is never a valid field tag in the wire format, so the stream is rejected.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is being read as a group, returning
            // before the stream is exhausted.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 as a varint. Any other tag, apart from 0 and an end-group tag, goes
          // to ParseUnknownField instead.
          case 8: { input.ReadInt32(out festivalZoneId_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalTravelZone(input, extensionRegistry);
    }

    public static FestivalTravelZone DefaultInstance { get { return defaultInstance; } }
    public override FestivalTravelZone DefaultInstanceForType { get { return DefaultInstance; } }

    public int FestivalZoneId { get { return festivalZoneId_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, festivalZoneId_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Varint size grows with the value: id 5 gives 1 + 1 = 2 bytes, and id 300 gives 1 + 2 = 3.
      size += pb::CodedOutputStream.ComputeInt32Size(1, festivalZoneId_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalTravelZone other = obj as FestivalTravelZone;
      if (other == null) return false;
      if (!festivalZoneId_.Equals(other.festivalZoneId_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("festival_zone_id", true, festivalZoneId_, writer);
    }
  }
}

#endregion Designer generated code
