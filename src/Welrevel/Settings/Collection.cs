/*
 * Immutable protocol buffer message holding a repeated int32 field 1 as a read-only list of card
 * ids. The field is never null, because every constructor falls back to a cached empty collection.
 * That lets CardIdsNullOrEmpty, WriteTo, CalcSerializedSize and Equals read Count without checks.
 * CollectionGroup parses and writes lists of these messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Collection : pb::GeneratedMessageLite<Collection> {
    private static readonly Collection defaultInstance = new Collection();

    private sco::ReadOnlyCollection<int> cardIds_;

    private Collection() {
      cardIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
    }

    public Collection(
        scg::IList<int> cardIds = null) {
      // ReadOnlyCollection wraps the caller's list without copying it, so later changes to that
      // list show through this message.
      this.cardIds_ = cardIds == null ? pb::ReadOnlyCollectionsCache.Get<int>() : new sco::ReadOnlyCollection<int>(cardIds);
    }

    public Collection(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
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
          // Tag 8 is field 1 as a single varint and tag 10 is field 1 packed (length-delimited);
          // both are accepted. Each occurrence reassigns cardIds_ with the array read for it,
          // rather than adding to it.
          case 8:
          case 10: { cardIds_ = input.ReadInt32Array(tag); break; }
        }
      }
      // Runs when field 1 never appeared, keeping the never-null rule the other members rely on.
      if (cardIds_ == null) {
        cardIds_ = pb::ReadOnlyCollectionsCache.Get<int>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new Collection(input, extensionRegistry);
    }

    public static Collection DefaultInstance { get { return defaultInstance; } }
    public override Collection DefaultInstanceForType { get { return DefaultInstance; } }

    public bool CardIdsNullOrEmpty { get { return cardIds_.Count == 0; } }
    public sco::ReadOnlyCollection<int> CardIdsList { get { return cardIds_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (cardIds_.Count > 0) { output.WriteInt32Array(1, cardIds_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Counts one tag per element. For ids [3, 300] that is (1 + 1) + (1 + 2) = 5 bytes; an empty
      // list gives 0.
      foreach (int element in cardIds_) { size += pb::CodedOutputStream.ComputeInt32Size(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      Collection other = obj as Collection;
      if (other == null) return false;
      if (cardIds_.Count != other.cardIds_.Count) return false;
      for (int ix = 0; ix < cardIds_.Count; ix++) { if (!object.Equals(cardIds_[ix], other.cardIds_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("card_ids", cardIds_, writer);
    }
  }
}

#endregion Designer generated code
