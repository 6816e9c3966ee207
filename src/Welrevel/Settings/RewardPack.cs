/*
 * RewardPack is a protobuf-lite message with one repeated field, field 1, a list of RewardElement
 * messages. Whichever constructor runs, elements_ ends up non-null, with an empty list taken from
 * ReadOnlyCollectionsCache when there is nothing to hold. Because of that, the members below read
 * Count without null checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Welrevel.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RewardPack : pb::GeneratedMessageLite<RewardPack> {
    private static readonly RewardPack defaultInstance = new RewardPack();
    static RewardPack() {
      object.ReferenceEquals(global::Welrevel.Settings.Proto.Reward.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Welrevel.Settings.RewardElement> elements_;

    private RewardPack() {
      elements_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.RewardElement>();
    }

    public RewardPack(
        scg::IList<global::Welrevel.Settings.RewardElement> elements = null) {
      // A supplied list is wrapped by ReadOnlyCollection, not copied, so later changes to the
      // caller's list show through this message.
      this.elements_ = elements == null ? pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.RewardElement>() : new sco::ReadOnlyCollection<global::Welrevel.Settings.RewardElement>(elements);
    }

    public RewardPack(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1 with the length-delimited wire type. Each time this case is reached,
          // the collection the call returns replaces elements_.
          case 10: { elements_ = input.ReadMessageArray<global::Welrevel.Settings.RewardElement>(tag, global::Welrevel.Settings.RewardElement.DefaultInstance, extensionRegistry); break; }
        }
      }
      // This constructor does not run the private one, so elements_ is still null when tag 10
      // never appeared; the shared empty collection takes its place.
      if (elements_ == null) {
        elements_ = pb::ReadOnlyCollectionsCache.Get<global::Welrevel.Settings.RewardElement>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new RewardPack(input, extensionRegistry);
    }

    public static RewardPack DefaultInstance { get { return defaultInstance; } }
    public override RewardPack DefaultInstanceForType { get { return DefaultInstance; } }

    /// <summary>
    /// Only Count is tested, since elements_ is never null.
    /// </summary>
    public bool ElementsNullOrEmpty { get { return elements_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Welrevel.Settings.RewardElement> ElementsList { get { return elements_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing at all, which matches the zero size CalcSerializedSize gives
      // it.
      if (elements_.Count > 0) { output.WriteMessageArray(1, elements_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element is sized as its own field-1 entry, tag and length included, since message
      // fields are not packed.
      foreach (global::Welrevel.Settings.RewardElement element in elements_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      RewardPack other = obj as RewardPack;
      if (other == null) return false;
      // Equal only with the same count and pairwise-equal elements in the same order, so [a, b]
      // and [b, a] differ.
      if (elements_.Count != other.elements_.Count) return false;
      for (int ix = 0; ix < elements_.Count; ix++) { if (!object.Equals(elements_[ix], other.elements_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("elements", elements_, writer);
    }
  }
}

#endregion Designer generated code
