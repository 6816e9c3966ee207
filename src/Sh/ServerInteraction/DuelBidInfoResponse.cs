/*
 * Holds the list of initiator units sent back for a duel bid, as an immutable protocol buffer
 * message. The message is built either from a caller's list or by parsing a coded stream. It is
 * then serialized, sized, compared and printed from that one collection field. No constructor
 * leaves the collection null, so the other members read its Count without checking.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DuelBidInfoResponse : pb::GeneratedMessageLite<DuelBidInfoResponse> {
    private static readonly DuelBidInfoResponse defaultInstance = new DuelBidInfoResponse();

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry> initiatorUnits_;

    private DuelBidInfoResponse() {
      // Starts the shared default instance with the cached empty collection rather than null.
      initiatorUnits_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry>();
    }

    public DuelBidInfoResponse(
        scg::IList<global::Sh.ServerInteraction.UnitEntry> initiatorUnits = null) {
      // A non-null list is wrapped, not copied, so later changes to the caller's list show through
      // this message.
      this.initiatorUnits_ = initiatorUnits == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry>(initiatorUnits);
    }

    public DuelBidInfoResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            // Tag 0 is never a valid field key, so the stream is rejected.
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form each unit
          // entry uses.
          case 10: { initiatorUnits_ = input.ReadMessageArray<global::Sh.ServerInteraction.UnitEntry>(tag, global::Sh.ServerInteraction.UnitEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor starts with a null field, so a stream without field 1 would otherwise
      // leave it null.
      if (initiatorUnits_ == null) {
        initiatorUnits_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new DuelBidInfoResponse(input, extensionRegistry);
    }

    public static DuelBidInfoResponse DefaultInstance { get { return defaultInstance; } }
    public override DuelBidInfoResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public bool InitiatorUnitsNullOrEmpty { get { return initiatorUnits_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry> InitiatorUnitsList { get { return initiatorUnits_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (initiatorUnits_.Count > 0) { output.WriteMessageArray(1, initiatorUnits_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element adds its own tag, length prefix and body. An empty list adds nothing, which
      // matches WriteTo writing no field.
      foreach (global::Sh.ServerInteraction.UnitEntry element in initiatorUnits_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    /// <summary>
    /// Every instance returns the same value, which agrees with Equals, since equal messages always
    /// share a hash.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      DuelBidInfoResponse other = obj as DuelBidInfoResponse;
      if (other == null) return false;
      if (initiatorUnits_.Count != other.initiatorUnits_.Count) return false;
      // Order matters here: the same units in a different order compare unequal.
      for (int ix = 0; ix < initiatorUnits_.Count; ix++) { if (!object.Equals(initiatorUnits_[ix], other.initiatorUnits_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("initiator_units", initiatorUnits_, writer);
    }
  }
}

#endregion Designer generated code
