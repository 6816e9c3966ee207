/*
 * Holds a season event state, an event name string and an int refresh time, as a protocol buffer
 * message that is parsed from a coded stream, written back, sized, compared and printed. The
 * fields are set once, either by the optional-argument constructor or tag by tag by the stream
 * constructor. WriteTo and CalcSerializedSize visit them in the same order with the same null
 * check, so SerializedSize matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SeasonEventState : pb::GeneratedMessageLite<SeasonEventState> {
    private static readonly SeasonEventState defaultInstance = new SeasonEventState();
    /// <summary>
    /// Reading CommandResponses.Descriptor makes that class run its static initialization before
    /// this type is used; the comparison result is discarded.
    /// </summary>
    static SeasonEventState() {
      object.ReferenceEquals(global::Sh.ServerInteraction.CommandResponses.Descriptor, null);
    }

    private string eventName_;
    private int pveZoneRefreshTime_;

    private SeasonEventState() {
    }

    public SeasonEventState(
        string eventName = null,
        int pveZoneRefreshTime = 0) {
      this.eventName_ = eventName;
      this.pveZoneRefreshTime_ = pveZoneRefreshTime;
    }

    public SeasonEventState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // A tag is (field number << 3) | wire type: 10 is field 1, length-delimited, and 16 is field
      // 2, varint. If a tag repeats, the later value overwrites the earlier one.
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
          case 10: { input.ReadString(out eventName_); break; }
          case 16: { input.ReadInt32(out pveZoneRefreshTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SeasonEventState(input, extensionRegistry);
    }

    public static SeasonEventState DefaultInstance { get { return defaultInstance; } }
    public override SeasonEventState DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// An empty name still counts as present; only null counts as absent and is left out of the
    /// output.
    /// </summary>
    public bool HasEventName { get { return eventName_ != null; } }
    public string EventName { get { return eventName_; } }
    public int PveZoneRefreshTime { get { return pveZoneRefreshTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (eventName_ != null) { output.WriteString(1, eventName_); }
      // The int is written even at 0. A value of 0 costs 2 bytes, tag 16 plus a one-byte varint. A
      // negative value costs 11, because it is sign-extended to ten varint bytes.
      output.WriteInt32(2, pveZoneRefreshTime_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (eventName_ != null) { size += pb::CodedOutputStream.ComputeStringSize(1, eventName_); }
      size += pb::CodedOutputStream.ComputeInt32Size(2, pveZoneRefreshTime_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SeasonEventState other = obj as SeasonEventState;
      if (other == null) return false;
      if (!object.Equals(eventName_, other.eventName_)) return false;
      if (!pveZoneRefreshTime_.Equals(other.pveZoneRefreshTime_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("event_name", eventName_ != null, eventName_, writer);
      PrintField("pve_zone_refresh_time", true, pveZoneRefreshTime_, writer);
    }
  }
}

#endregion Designer generated code
