/*
 * Holds an optional NewsMessage for presenting an offer; when it is null the message has no
 * fields, writes zero bytes, and equals any other OfferDisplay whose NewsMessage is also null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OfferDisplay : pb::GeneratedMessageLite<OfferDisplay> {
    private static readonly OfferDisplay defaultInstance = new OfferDisplay();
    static OfferDisplay() {
      // Forces the class that declares this descriptor to finish its static setup before
      // OfferDisplay is used; the value read is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Offer.Descriptor, null);
    }

    private global::Sh.Settings.NewsMessage newsMessage_;

    private OfferDisplay() {
    }

    public OfferDisplay(
        global::Sh.Settings.NewsMessage newsMessage = null) {
      this.newsMessage_ = newsMessage;
    }

    public OfferDisplay(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 length-delimited (1<<3|2). NewsMessage.DefaultInstance tells
          // ReadMessage which type to build, and a second occurrence replaces the first.
          case 10: { newsMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new OfferDisplay(input, extensionRegistry);
    }

    public static OfferDisplay DefaultInstance { get { return defaultInstance; } }
    public override OfferDisplay DefaultInstanceForType { get { return DefaultInstance; } }

    public global::Sh.Settings.NewsMessage NewsMessage { get { return newsMessage_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Null means absent, so nothing is written; CalcSerializedSize applies the same test and
      // returns 0 in that case.
      if (newsMessage_ != null) { output.WriteMessage(1, newsMessage_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      if (newsMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, newsMessage_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      OfferDisplay other = obj as OfferDisplay;
      if (other == null) return false;
      // object.Equals treats two nulls as equal and otherwise defers to NewsMessage's own Equals.
      if (!object.Equals(newsMessage_, other.newsMessage_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // The presence flag makes PrintField leave an absent news_message out of the output.
      PrintField("news_message", newsMessage_ != null, newsMessage_, writer);
    }
  }
}

#endregion Designer generated code
