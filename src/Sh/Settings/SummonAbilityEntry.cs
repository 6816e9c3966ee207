/*
 * Holds an ordered list of SummonInfo messages as repeated field 1 of a protocol buffer message,
 * registered as extension 106 of AbilityEntry. The parsing constructor, Create, WriteTo and
 * CalcSerializedSize all treat the list as one repeated message field. An absent list is replaced
 * by a shared empty read-only collection, so SummonInfoNullOrEmpty and the other members can read
 * Count directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SummonAbilityEntry : pb::GeneratedMessageLite<SummonAbilityEntry> {
    private static readonly SummonAbilityEntry defaultInstance = new SummonAbilityEntry();
    /// <summary>
    /// Shares the number 106 with SummonAbility.ExtFieldNumber. The two extend different messages:
    /// AbilityEntry here and Ability there.
    /// </summary>
    public const int ExtFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.AbilityEntry, global::Sh.Settings.SummonAbilityEntry> Ext;
    static SummonAbilityEntry() {
      object.ReferenceEquals(global::Sh.Settings.Abilities.Descriptor, null);
    }

    private sco::ReadOnlyCollection<global::Sh.Settings.SummonInfo> summonInfo_;

    private SummonAbilityEntry() {
      // DefaultInstance gets the cached empty collection, so its SummonInfoList has Count 0.
      summonInfo_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonInfo>();
    }

    public SummonAbilityEntry(
        scg::IList<global::Sh.Settings.SummonInfo> summonInfo = null) {
      // A non-null list is wrapped, not copied, so the caller must leave that list unchanged for
      // this message to stay unchanged.
      this.summonInfo_ = summonInfo == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonInfo>() : new sco::ReadOnlyCollection<global::Sh.Settings.SummonInfo>(summonInfo);
    }

    public SummonAbilityEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          // Tag 10 is field 1, length-delimited. The returned array becomes the whole list.
          case 10: { summonInfo_ = input.ReadMessageArray<global::Sh.Settings.SummonInfo>(tag, global::Sh.Settings.SummonInfo.DefaultInstance, extensionRegistry); break; }
        }
      }
      // Covers input with no field 1: this constructor never runs the private one, so the field
      // starts null.
      if (summonInfo_ == null) {
        summonInfo_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SummonInfo>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new SummonAbilityEntry(input, extensionRegistry);
    }

    public static SummonAbilityEntry DefaultInstance { get { return defaultInstance; } }
    public override SummonAbilityEntry DefaultInstanceForType { get { return DefaultInstance; } }

    public bool SummonInfoNullOrEmpty { get { return summonInfo_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SummonInfo> SummonInfoList { get { return summonInfo_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Nothing is written for an empty list, matching a size of 0 from CalcSerializedSize.
      if (summonInfo_.Count > 0) { output.WriteMessageArray(1, summonInfo_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      foreach (global::Sh.Settings.SummonInfo element in summonInfo_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      SummonAbilityEntry other = obj as SummonAbilityEntry;
      if (other == null) return false;
      if (summonInfo_.Count != other.summonInfo_.Count) return false;
      // Entries are compared pairwise in order through object.Equals.
      for (int ix = 0; ix < summonInfo_.Count; ix++) { if (!object.Equals(summonInfo_[ix], other.summonInfo_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("summon_info", summonInfo_, writer);
    }
  }
}

#endregion Designer generated code
