/*
 * Holds an optional FestivalAdsEntry and is attached to a FestivalContentState as extension field
 * 101 through Ext, which FestivalRequests assigns in its static constructor. An instance comes
 * either from the public constructor or from the stream constructor, which reads tags until the
 * input ends or an end-group tag appears. WriteTo and CalcSerializedSize mirror each other, so the
 * entry, when present, is both written and counted as field 1. An unset entry stays null and is
 * then left out of output, equality and printing alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FestivalAdsState : pb::GeneratedMessageLite<FestivalAdsState> {
    private static readonly FestivalAdsState defaultInstance = new FestivalAdsState();
    public const int ExtFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.FestivalContentState, global::Sh.ServerInteraction.FestivalAdsState> Ext;
    static FestivalAdsState() {
      // Reading FestivalRequests.Descriptor runs that class's static constructor, which is the
      // only place Ext is given a value; without this access Ext could still be null when this
      // type is first used.
      object.ReferenceEquals(global::Sh.ServerInteraction.FestivalRequests.Descriptor, null);
    }

    private global::Sh.ServerInteraction.FestivalAdsEntry adsEntry_;

    private FestivalAdsState() {
    }

    public FestivalAdsState(
        global::Sh.ServerInteraction.FestivalAdsEntry adsEntry = null) {
      this.adsEntry_ = adsEntry;
    }

    public FestivalAdsState(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // A zero tag is never valid, so it is rejected rather than being taken as the end of
          // input.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means this message was read as a group, so returning here hands
            // control back to whoever reads the outer message; any other unrecognised tag goes to
            // ParseUnknownField with the same registry.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). The entry is read
          // against FestivalAdsEntry.DefaultInstance with the same registry, so its own extensions
          // resolve too, and a repeated field 1 replaces the earlier value.
          case 10: { adsEntry_ = input.ReadMessage(global::Sh.ServerInteraction.FestivalAdsEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new FestivalAdsState(input, extensionRegistry);
    }

    public static FestivalAdsState DefaultInstance { get { return defaultInstance; } }
    public override FestivalAdsState DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.ServerInteraction.FestivalAdsEntry AdsEntry { get { return adsEntry_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (adsEntry_ != null) { output.WriteMessage(1, adsEntry_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (adsEntry_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, adsEntry_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      FestivalAdsState other = obj as FestivalAdsState;
      if (other == null) return false;
      if (!object.Equals(adsEntry_, other.adsEntry_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("ads_entry", adsEntry_ != null, adsEntry_, writer);
    }
  }
}

#endregion Designer generated code
