/*
 * Links one UnitStat enum value to a list of IntRange messages, encoded as a lite protocol buffer.
 * The parser reads field 1 as an enum varint and field 2 as repeated embedded IntRange messages,
 * and falls back to an empty collection when none are present. Serialization always writes the
 * stat and then writes each range as its own field 2 entry. CalcSerializedSize sums the same
 * pieces, so its size matches what WriteTo produces.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using sco = global::System.Collections.ObjectModel;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MobStatInfo : pb::GeneratedMessageLite<MobStatInfo> {
    /// <summary>
    /// The default holds the zero value of UnitStat and no ranges.
    /// </summary>
    private static readonly MobStatInfo defaultInstance = new MobStatInfo();
    private global::Sh.Settings.UnitStat stat_;
    /// <summary>
    /// An ordered list of ranges, handed to readers directly through the read-only ValuesList.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.IntRange> values_;
    
    private MobStatInfo() {
      values_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.IntRange>();
    }

    public MobStatInfo(
        global::Sh.Settings.UnitStat _stat,
        scg::IList<global::Sh.Settings.IntRange> _values = null) {
      this.stat_ = _stat;
      // A null list becomes the empty collection; any other list is wrapped without copying.
      this.values_ = _values == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.IntRange>() : new sco::ReadOnlyCollection<global::Sh.Settings.IntRange>(_values);
    }

    public MobStatInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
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
          case 8: {
            // Tag 8 is field 1 as a varint, and ReadEnum stores the decoded value into stat_ by
            // reference.
            input.ReadEnum<global::Sh.Settings.UnitStat>(ref stat_);
            break;
          }
          case 18: {
            // Tag 18 is field 2 with wire type 2. Each entry is an IntRange parsed against
            // IntRange.DefaultInstance.
            values_ = input.ReadMessageArray<global::Sh.Settings.IntRange>(tag, global::Sh.Settings.IntRange.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }

      // Lets ValuesNullOrEmpty and Equals read Count after parsing input that contained no ranges.
      if (values_ == null) {
        values_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.IntRange>();
      }

    }
    #region Static Extension Registration
    static MobStatInfo() { 
      // Reading the BattleSettings descriptor forces that class's static initializer to run first.
      object.ReferenceEquals(global::Sh.Settings.Proto.BattleSettings.Descriptor, null);
    }
    #endregion

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new MobStatInfo(input, extensionRegistry);
    }

    public static MobStatInfo DefaultInstance {
      get {
        return defaultInstance;
      }
    }

    public override MobStatInfo DefaultInstanceForType {
      get {
        return DefaultInstance;
      }
    }
    
    public global::Sh.Settings.UnitStat Stat {
      get { return stat_; }
    }
    
    public bool ValuesNullOrEmpty {
      get { return values_.Count == 0; }
    }
    public sco::ReadOnlyCollection<global::Sh.Settings.IntRange> ValuesList {
      get { return values_; }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // The enum is passed both as its integer, which is what gets encoded, and as the typed
      // value.
      output.WriteEnum(1, (int) Stat, Stat);
      // Skipping an empty list matches CalcSerializedSize, whose loop adds nothing when there are
      // zero ranges.
      if (values_ != null && values_.Count > 0) {
        output.WriteMessageArray(2, values_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    
    private int CalcSerializedSize() {
      int size = 0;
      // Example: a stat whose integer value is 2, plus one range with a 4-byte body, costs 2 bytes
      // for field 1 and 1 tag + 1 length + 4 = 6 for the range, 8 bytes in all.
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Stat);
      if (values_ != null) {
        foreach (global::Sh.Settings.IntRange element in values_) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
      }
      
      return size;
    }

    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      MobStatInfo other = obj as MobStatInfo;
      if (other == null) {
        return false;
      }
      if (stat_ != other.stat_) return false;
      // The stats must match. The ranges must then match in count and, element by element in
      // order, by IntRange.Equals.
      if (values_ != other.values_) {
        if (values_.Count != other.values_.Count) { return false; }
        for (int ix=0; ix < values_.Count; ix++) {
          if (!values_[ix].Equals(other.values_[ix])) { return false; }
        }
      }
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("stat", true, stat_, writer);
      PrintField("values", values_, writer);
    }
  }
  
}
#endregion
#pragma warning restore 1591, 0612
