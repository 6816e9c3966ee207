/*
 * Bundles a list of clan events with a list of characters and converts both to and from protocol
 * buffer bytes as repeated fields 1 and 2. Every constructor leaves both collections non-null. It
 * uses a cached empty read-only collection when no list is given or the field is absent from the
 * input, so the rest of the class reads Count without null checks. Writing skips empty lists,
 * sizing sums one entry per element, and equality compares the lists element by element in order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanEventsView : pb::GeneratedMessageLite<ClanEventsView> {
    private static readonly ClanEventsView defaultInstance = new ClanEventsView();

    /// <summary>
    /// Both collections are read-only, and the class offers no way to replace them after
    /// construction.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseClanEvent> events_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.Character> characters_;

    private ClanEventsView() {
      events_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseClanEvent>();
      characters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.Character>();
    }

    public ClanEventsView(
        scg::IList<global::Sh.ServerInteraction.BaseClanEvent> events = null,
        scg::IList<global::Sh.ServerInteraction.Character> characters = null) {
      // A supplied list is wrapped rather than copied, so later changes to the caller's list show
      // through this message.
      this.events_ = events == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseClanEvent>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseClanEvent>(events);
      this.characters_ = characters == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.Character>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.Character>(characters);
    }

    public ClanEventsView(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tags 10 and 18 are fields 1 and 2, length-delimited. Each read assigns the whole
          // collection, replacing any earlier value.
          case 10: { events_ = input.ReadMessageArray<global::Sh.ServerInteraction.BaseClanEvent>(tag, global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, extensionRegistry); break; }
          case 18: { characters_ = input.ReadMessageArray<global::Sh.ServerInteraction.Character>(tag, global::Sh.ServerInteraction.Character.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The parsing constructor does not initialize these fields beforehand, so without this step
      // a message missing either field would hold null.
      if (events_ == null) {
        events_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.BaseClanEvent>();
      }
      if (characters_ == null) {
        characters_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.Character>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanEventsView(input, extensionRegistry);
    }

    public static ClanEventsView DefaultInstance { get { return defaultInstance; } }
    public override ClanEventsView DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Since the collection is never null, this only checks for zero elements.
    /// </summary>
    public bool EventsNullOrEmpty { get { return events_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.BaseClanEvent> EventsList { get { return events_; } }
    public bool CharactersNullOrEmpty { get { return characters_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.Character> CharactersList { get { return characters_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Empty lists write nothing, so a view with both lists empty serializes to zero bytes.
      if (events_.Count > 0) { output.WriteMessageArray(1, events_); }
      if (characters_.Count > 0) { output.WriteMessageArray(2, characters_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs its own tag plus length prefix. The loop gives 0 for an empty list,
      // which agrees with WriteTo skipping it.
      foreach (global::Sh.ServerInteraction.BaseClanEvent element in events_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      foreach (global::Sh.ServerInteraction.Character element in characters_) { size += pb::CodedOutputStream.ComputeMessageSize(2, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      ClanEventsView other = obj as ClanEventsView;
      if (other == null) return false;
      if (events_.Count != other.events_.Count) return false;
      // Order matters: lists [a, b] and [b, a] compare unequal even though they hold the same
      // elements.
      for (int ix = 0; ix < events_.Count; ix++) { if (!object.Equals(events_[ix], other.events_[ix])) return false; }
      if (characters_.Count != other.characters_.Count) return false;
      for (int ix = 0; ix < characters_.Count; ix++) { if (!object.Equals(characters_[ix], other.characters_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("events", events_, writer);
      PrintField("characters", characters_, writer);
    }
  }
}

#endregion Designer generated code
