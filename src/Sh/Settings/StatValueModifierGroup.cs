/*
 * Holds an ordered list of StatValueModifier messages as repeated field 1 of a protocol buffer
 * message. The constructors substitute a shared empty read-only collection from
 * ReadOnlyCollectionsCache for an absent list. StatModifiersNullOrEmpty, WriteTo,
 * CalcSerializedSize and Equals then read Count with no null check.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class StatValueModifierGroup : pb::GeneratedMessageLite<StatValueModifierGroup> {
    private static readonly StatValueModifierGroup defaultInstance = new StatValueModifierGroup();
    static StatValueModifierGroup() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier> statModifiers_;

    private StatValueModifierGroup() {
      // The default instance starts with the cached empty collection, so its list has Count 0.
      statModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>();
    }

    public StatValueModifierGroup(
        scg::IList<global::Sh.Settings.StatValueModifier> statModifiers = null) {
      // A supplied list is wrapped in ReadOnlyCollection, not copied, so later changes the caller
      // makes to that list show through this message.
      this.statModifiers_ = statModifiers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>() : new sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier>(statModifiers);
    }

    public StatValueModifierGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1. The array read here is assigned to statModifiers_, not appended to
          // it.
          case 10: { statModifiers_ = input.ReadMessageArray<global::Sh.Settings.StatValueModifier>(tag, global::Sh.Settings.StatValueModifier.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The parsing constructor does not run the private constructor, so the field is still null
      // if field 1 never appeared.
      if (statModifiers_ == null) {
        statModifiers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.StatValueModifier>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new StatValueModifierGroup(input, extensionRegistry);
    }

    public static StatValueModifierGroup DefaultInstance { get { return defaultInstance; } }
    public override StatValueModifierGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public bool StatModifiersNullOrEmpty { get { return statModifiers_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.StatValueModifier> StatModifiersList { get { return statModifiers_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      if (statModifiers_.Count > 0) { output.WriteMessageArray(1, statModifiers_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element costs its own tag byte, length varint and body: two modifiers of 4 bytes each
      // give 12.
      foreach (global::Sh.Settings.StatValueModifier element in statModifiers_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      StatValueModifierGroup other = obj as StatValueModifierGroup;
      if (other == null) return false;
      if (statModifiers_.Count != other.statModifiers_.Count) return false;
      // Elements are compared pairwise in order, so the same modifiers in a different order are
      // unequal.
      for (int ix = 0; ix < statModifiers_.Count; ix++) { if (!object.Equals(statModifiers_[ix], other.statModifiers_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stat_modifiers", statModifiers_, writer);
    }
  }
}

#endregion Designer generated code
