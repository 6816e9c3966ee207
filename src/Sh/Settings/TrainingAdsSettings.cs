/*
 * Holds fixed settings for ads tied to unit training: a trained unit stat, an ads placement
 * string, a list of throne-to-time reductions and a cooldown, all exposed only through getters.
 * Instances come either from the constructor with optional arguments or from the stream
 * constructor, which reads protobuf wire tags until the input ends. WriteTo and CalcSerializedSize
 * visit the same four fields in the same order and skip the same empty cases, so the reported size
 * matches the bytes written. The nested TrainTimeReduction message follows the same read, write,
 * size, compare and print pattern for its two integers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TrainingAdsSettings : pb::GeneratedMessageLite<TrainingAdsSettings> {
    /// <summary>
    /// Shared empty instance built through the private constructor; DefaultInstance and
    /// DefaultInstanceForType both return it.
    /// </summary>
    private static readonly TrainingAdsSettings defaultInstance = new TrainingAdsSettings();

    private global::Sh.Settings.UnitStat trainedStat_ = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT;
    private string adsPlacement_;
    /// <summary>
    /// Has no initializer, so each constructor must set it before Count is read by the getters,
    /// WriteTo, Equals or the size calculation.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction> trainTimeReduction_;
    private int cooldown_;

    private TrainingAdsSettings() {
      // Uses the cached empty read-only collection so the default instance reports zero reductions
      // instead of holding null.
      trainTimeReduction_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction>();
    }

    public TrainingAdsSettings(
        global::Sh.Settings.UnitStat trainedStat = global::Sh.Settings.UnitStat.UNKNOWN_UNIT_STAT,
        string adsPlacement = null,
        scg::IList<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction> trainTimeReduction = null,
        int cooldown = 0) {
      this.trainedStat_ = trainedStat;
      this.adsPlacement_ = adsPlacement;
      // A supplied list is wrapped by ReadOnlyCollection rather than copied, so later changes to
      // the caller's list show through this message.
      this.trainTimeReduction_ = trainTimeReduction == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction>() : new sco::ReadOnlyCollection<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction>(trainTimeReduction);
      this.cooldown_ = cooldown;
    }

    public TrainingAdsSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is the field number shifted left by three, plus the wire type: 8 is field 1
      // varint, 18 is field 2 length-delimited, 26 is field 3 length-delimited and 32 is field 4
      // varint.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means this message was embedded as a group, so reading stops here
            // and the enclosing reader continues. Any other unmatched tag is passed to
            // ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadEnum(ref trainedStat_); break; }
          case 18: { input.ReadString(out adsPlacement_); break; }
          // Tag 26 carries the TrainTimeReduction entries, read with the nested type's
          // DefaultInstance as the template for each element.
          case 26: { trainTimeReduction_ = input.ReadMessageArray<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction>(tag, global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction.DefaultInstance, extensionRegistry); break; }
          case 32: { input.ReadInt32(out cooldown_); break; }
        }
      }
      // If the input held no tag 26 entries, the list is still null here and is replaced with the
      // shared empty collection.
      if (trainTimeReduction_ == null) {
        trainTimeReduction_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new TrainingAdsSettings(input, extensionRegistry);
    }

    public static TrainingAdsSettings DefaultInstance { get { return defaultInstance; } }
    public override TrainingAdsSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class TrainTimeReduction : pb::GeneratedMessageLite<TrainTimeReduction> {
        private static readonly TrainTimeReduction defaultInstance = new TrainTimeReduction();

        private int throne_;
        private int time_;

        private TrainTimeReduction() {
        }

        public TrainTimeReduction(
            int throne = 0,
            int time = 0) {
          this.throne_ = throne;
          this.time_ = time;
        }

        public TrainTimeReduction(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 8 is field 1 (throne) and tag 16 is field 2 (time), both varints. An input
              // lacking either one leaves that field at 0.
              case 8: { input.ReadInt32(out throne_); break; }
              case 16: { input.ReadInt32(out time_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new TrainTimeReduction(input, extensionRegistry);
        }

        public static TrainTimeReduction DefaultInstance { get { return defaultInstance; } }
        public override TrainTimeReduction DefaultInstanceForType { get { return DefaultInstance; } }

        public int Throne { get { return throne_; } }
        public int Time { get { return time_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // Both fields are written on every call, including zeros. For throne 5 and time 30, each
          // field takes one tag byte and one value byte, four bytes in all.
          output.WriteInt32(1, throne_);
          output.WriteInt32(2, time_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, throne_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, time_);
          return size;
        }

        /// <summary>
        /// Every instance hashes to the same value, so hashed collections rely entirely on Equals
        /// to tell entries apart.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          TrainTimeReduction other = obj as TrainTimeReduction;
          if (other == null) return false;
          if (!throne_.Equals(other.throne_)) return false;
          if (!time_.Equals(other.time_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("throne", true, throne_, writer);
          PrintField("time", true, time_, writer);
        }
      }

    }
    #endregion

    public global::Sh.Settings.UnitStat TrainedStat { get { return trainedStat_; } }
    public string AdsPlacement { get { return adsPlacement_; } }
    /// <summary>
    /// Despite its name, this checks only Count, relying on the constructors to have replaced a
    /// null list.
    /// </summary>
    public bool TrainTimeReductionNullOrEmpty { get { return trainTimeReduction_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction> TrainTimeReductionList { get { return trainTimeReduction_; } }
    public int Cooldown { get { return cooldown_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // The enum is written as its integer value under field 1, including UNKNOWN_UNIT_STAT.
      output.WriteEnum(1, (int) trainedStat_, trainedStat_);
      // A null placement is left out entirely, but an empty string is still written as field 2.
      if (adsPlacement_ != null) { output.WriteString(2, adsPlacement_); }
      // The whole list goes out as repeated field 3, one length-prefixed entry per reduction in
      // list order.
      if (trainTimeReduction_.Count > 0) { output.WriteMessageArray(3, trainTimeReduction_); }
      output.WriteInt32(4, cooldown_);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) trainedStat_);
      if (adsPlacement_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, adsPlacement_); }
      // Each entry adds a tag byte, a length byte and its own size: the entry with throne 5 and
      // time 30 adds 1 + 1 + 4 = 6 bytes.
      foreach (global::Sh.Settings.TrainingAdsSettings.Types.TrainTimeReduction element in trainTimeReduction_) { size += pb::CodedOutputStream.ComputeMessageSize(3, element); }
      // Cooldown is always counted, matching its unconditional write in WriteTo.
      size += pb::CodedOutputStream.ComputeInt32Size(4, cooldown_);
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      TrainingAdsSettings other = obj as TrainingAdsSettings;
      if (other == null) return false;
      if (!trainedStat_.Equals(other.trainedStat_)) return false;
      if (!object.Equals(adsPlacement_, other.adsPlacement_)) return false;
      if (trainTimeReduction_.Count != other.trainTimeReduction_.Count) return false;
      // Entries are compared pairwise by position, so two lists with the same reductions in a
      // different order are not equal.
      for (int ix = 0; ix < trainTimeReduction_.Count; ix++) { if (!object.Equals(trainTimeReduction_[ix], other.trainTimeReduction_[ix])) return false; }
      if (!cooldown_.Equals(other.cooldown_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("trained_stat", true, trainedStat_, writer);
      // Placement is printed only when non-null, while the other fields are printed
      // unconditionally.
      PrintField("ads_placement", adsPlacement_ != null, adsPlacement_, writer);
      PrintField("train_time_reduction", trainTimeReduction_, writer);
      PrintField("cooldown", true, cooldown_, writer);
    }
  }
}

#endregion Designer generated code
