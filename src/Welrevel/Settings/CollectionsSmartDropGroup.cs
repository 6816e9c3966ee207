/*
 * Holds a smart drop group: an integer id and an ordered, read-only list of card drops, each of
 * which carries one card id. The message is converted to and from the protocol buffer wire format.
 * It is built from arguments or parsed from a stream by a tag loop. Once built it is only read,
 * written, sized, compared or printed. The outer message relies on the nested CardDrop to parse,
 * write and size each list entry, and every list operation walks the entries in stored order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectionsSmartDropGroup : pb::GeneratedMessageLite<CollectionsSmartDropGroup> {
    /// <summary>
    /// Shared instance with id 0 and the cached empty card list, used as the prototype that
    /// DefaultInstanceForType returns.
    /// </summary>
    private static readonly CollectionsSmartDropGroup defaultInstance = new CollectionsSmartDropGroup();

    private int id_;
    /// <summary>
    /// The private and argument constructors always set this, and the stream constructor sets it
    /// when its loop ends on a lack of tags. This lets CardDropsNullOrEmpty, WriteTo and Equals
    /// read Count directly.
    /// </summary>
    private sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop> cardDrops_;

    private CollectionsSmartDropGroup() {
      cardDrops_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop>();
    }

    public CollectionsSmartDropGroup(
        int id = 0,
        scg::IList<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop> cardDrops = null) {
      this.id_ = id;
      // A given list is wrapped rather than copied, so changes to it stay visible here; null falls
      // back to the shared empty collection.
      this.cardDrops_ = cardDrops == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop>(cardDrops);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint, (1 &lt;&lt; 3) | 0, and tag 18 is field 2 as a
    /// length-delimited message, (2 &lt;&lt; 3) | 2. Any other non-zero tag ends the message if it
    /// closes a group, and is otherwise passed to ParseUnknownField.
    /// </summary>
    public CollectionsSmartDropGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // A zero tag names no field, so parsing stops with an exception.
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
          case 8: { input.ReadInt32(out id_); break; }
          // Each card drop is parsed with CardDrop.DefaultInstance as its prototype, and the
          // returned collection replaces the field.
          case 18: { cardDrops_ = input.ReadMessageArray<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop>(tag, global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Reached only when the loop ran out of tags. A stream with no field-2 data leaves the field
      // null, so it gets the shared empty collection here.
      if (cardDrops_ == null) {
        cardDrops_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CollectionsSmartDropGroup(input, extensionRegistry);
    }

    public static CollectionsSmartDropGroup DefaultInstance { get { return defaultInstance; } }
    public override CollectionsSmartDropGroup DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class CardDrop : pb::GeneratedMessageLite<CardDrop> {
        private static readonly CardDrop defaultInstance = new CardDrop();

        /// <summary>
        /// A plain int with no presence flag, so an unset card id and a card id of 0 cannot be told
        /// apart.
        /// </summary>
        private int cardId_;

        private CardDrop() {
        }

        public CardDrop(
            int cardId = 0) {
          this.cardId_ = cardId;
        }

        public CardDrop(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out cardId_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new CardDrop(input, extensionRegistry);
        }

        public static CardDrop DefaultInstance { get { return defaultInstance; } }
        public override CardDrop DefaultInstanceForType { get { return DefaultInstance; } }

        public int CardId { get { return cardId_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Field 1 is always written, even for card id 0. A card id of 7 takes 2 bytes: 1 tag
          // byte and 1 varint byte.
          output.WriteInt32(1, cardId_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, cardId_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          CardDrop other = obj as CardDrop;
          if (other == null) return false;
          if (!cardId_.Equals(other.cardId_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("card_id", true, cardId_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    /// <summary>
    /// True for a message built with no card drops and for one parsed from a stream that had none.
    /// </summary>
    public bool CardDropsNullOrEmpty { get { return cardDrops_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop> CardDropsList { get { return cardDrops_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      // Skipping an empty list matches CalcSerializedSize, whose loop adds nothing when there are
      // no entries.
      if (cardDrops_.Count > 0) { output.WriteMessageArray(2, cardDrops_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      // Each card drop counts as a separate field-2 record. Card id 7 gives a 2-byte body, plus 1
      // tag and 1 length byte, so 4 bytes. Id 3 with two such drops totals 2 + 4 + 4 = 10.
      foreach (global::Welrevel.Settings.CollectionsSmartDropGroup.Types.CardDrop element in cardDrops_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CollectionsSmartDropGroup other = obj as CollectionsSmartDropGroup;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (cardDrops_.Count != other.cardDrops_.Count) return false;
      // Entries are compared pairwise in order through CardDrop.Equals, which compares only card
      // ids, so reordering the list makes two groups unequal.
      for (int ix = 0; ix < cardDrops_.Count; ix++) { if (!object.Equals(cardDrops_[ix], other.cardDrops_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("card_drops", cardDrops_, writer);
    }
  }
}

#endregion Designer generated code
