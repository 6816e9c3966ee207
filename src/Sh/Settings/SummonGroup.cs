/*
 * Holds an ordered list of SummonSettings messages as repeated field 1 of a protocol buffer
 * message, and serves as the element type of SummonAbility's grades. It has no extension
 * registration of its own. Like the other list messages, it swaps an absent list for a shared
 * empty read-only collection, so every member can read Count.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SummonGroup : pb::GeneratedMessageLite<SummonGroup> {
    private static readonly SummonGroup defaultInstance = new SummonGroup();
    static SummonGroup() {
      // Only makes the Abilities class initialize first; the result is thrown away.
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.SummonSettings> summons_;

    private SummonGroup() {
      summons_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonSettings>();
    }

    public SummonGroup(
        scg::IList<global::Sh.Settings.SummonSettings> summons = null) {
      // The caller's list is wrapped in place, not copied, so later edits to it show here.
      this.summons_ = summons == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonSettings>() : new sco::ReadOnlyCollection<global::Sh.Settings.SummonSettings>(summons);
    }

    public SummonGroup(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1. ReadMessageArray's result replaces the list, and each element is
          // read with SummonSettings.DefaultInstance as its prototype.
          case 10: { summons_ = input.ReadMessageArray<global::Sh.Settings.SummonSettings>(tag, global::Sh.Settings.SummonSettings.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Needed because this constructor does not call the private one, which leaves the field null
      // when field 1 is absent.
      if (summons_ == null) {
        summons_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonSettings>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SummonGroup(input, extensionRegistry);
    }

    public static SummonGroup DefaultInstance { get { return defaultInstance; } }
    public override SummonGroup DefaultInstanceForType { get { return DefaultInstance; } }

    public bool SummonsNullOrEmpty { get { return summons_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SummonSettings> SummonsList { get { return summons_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list writes nothing, so an empty group serializes to zero bytes.
      if (summons_.Count > 0) { output.WriteMessageArray(1, summons_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Per entry, tag byte plus length varint plus body: one 6-byte entry adds 8.
      foreach (global::Sh.Settings.SummonSettings element in summons_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    /// <summary>
    /// Constant for every instance, so equal groups hash alike and hashed collections fall back on
    /// Equals to tell them apart.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SummonGroup other = obj as SummonGroup;
      if (other == null) return false;
      if (summons_.Count != other.summons_.Count) return false;
      for (int ix = 0; ix < summons_.Count; ix++) { if (!object.Equals(summons_[ix], other.summons_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("summons", summons_, writer);
    }
  }
}

#endregion Designer generated code
