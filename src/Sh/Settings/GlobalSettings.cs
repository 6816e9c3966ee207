/*
 * A global settings message that bundles a repeated list of Potential entries, an optional
 * build-time integer with an explicit presence flag, optional idle and rate-dialog sub-messages,
 * and a repeated list of worker price steps. The nested UnitsIdleSettings, WorkerDiamondPrice and
 * RateMeDialogSettings types are complete messages in their own right, with the same parse, write,
 * size, equality and print members. Every message is built once, by named arguments or by parsing
 * a stream, and is not changed afterwards. WriteTo and CalcSerializedSize walk the fields in the
 * same order and under the same conditions.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GlobalSettings : pb::GeneratedMessageLite<GlobalSettings> {
    private static readonly GlobalSettings defaultInstance = new GlobalSettings();

    /// <summary>
    /// Repeated fields are held as read-only collections, and an empty collection stands for "no
    /// entries". Members such as WriteTo, Equals and the NullOrEmpty getters read Count without a
    /// null check.
    /// </summary>
    private sco::ReadOnlyCollection<global::Sh.Settings.Potential> potentials_;
    private int buildTimeRestForFreeForce_;
    /// <summary>
    /// This presence flag lets a stored 0 be told apart from an unset field. The
    /// BuildTimeRestForFreeForce getter returns 0 in both cases, so callers must check
    /// HasBuildTimeRestForFreeForce first.
    /// </summary>
    private bool hasBuildTimeRestForFreeForce;
    private global::Sh.Settings.GlobalSettings.Types.UnitsIdleSettings unitsIdleSettings_;
    private sco::ReadOnlyCollection<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice> workerDiamondPrices_;
    private global::Sh.Settings.GlobalSettings.Types.RateMeDialogSettings rateMeDialogSettings_;

    /// <summary>
    /// This constructor only backs DefaultInstance. It fills both lists with cached empty
    /// collections so that the default instance also has non-null lists.
    /// </summary>
    private GlobalSettings() {
      potentials_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Potential>();
      workerDiamondPrices_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice>();
    }

    public GlobalSettings(
        scg::IList<global::Sh.Settings.Potential> potentials = null,
        int? buildTimeRestForFreeForce = null,
        global::Sh.Settings.GlobalSettings.Types.UnitsIdleSettings unitsIdleSettings = null,
        scg::IList<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice> workerDiamondPrices = null,
        global::Sh.Settings.GlobalSettings.Types.RateMeDialogSettings rateMeDialogSettings = null) {
      // ReadOnlyCollection wraps the caller's list rather than copying it, so later edits to that
      // list show through this message. A null argument becomes the shared empty collection.
      this.potentials_ = potentials == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Potential>() : new sco::ReadOnlyCollection<global::Sh.Settings.Potential>(potentials);
      // Only a supplied value sets the presence flag. An explicit 0 counts as set and is written,
      // while null leaves the field unset and skipped by WriteTo.
      if (buildTimeRestForFreeForce != null) {
        this.buildTimeRestForFreeForce_ = buildTimeRestForFreeForce.Value;
        this.hasBuildTimeRestForFreeForce = true;
      }
      this.unitsIdleSettings_ = unitsIdleSettings;
      this.workerDiamondPrices_ = workerDiamondPrices == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice>() : new sco::ReadOnlyCollection<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice>(workerDiamondPrices);
      this.rateMeDialogSettings_ = rateMeDialogSettings;
    }

    public GlobalSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        // Tags map as follows: 10 is field 1 (potentials), 16 is field 2 as a varint, 26 is field
        // 3, 34 is field 4 and 42 is field 5. The lists and sub-messages all use wire type 2,
        // length-delimited.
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
          // The collection returned by ReadMessageArray replaces whatever potentials_ held,
          // including the null it starts with in this constructor.
          case 10: { potentials_ = input.ReadMessageArray<global::Sh.Settings.Potential>(tag, global::Sh.Settings.Potential.DefaultInstance, extensionRegistry); break; }
          // ReadInt32's boolean result becomes the presence flag, so a successfully read 0 still
          // counts as present and will be written back.
          case 16: { hasBuildTimeRestForFreeForce = input.ReadInt32(out buildTimeRestForFreeForce_); break; }
          case 26: { unitsIdleSettings_ = input.ReadMessage(global::Sh.Settings.GlobalSettings.Types.UnitsIdleSettings.DefaultInstance, extensionRegistry); break; }
          case 34: { workerDiamondPrices_ = input.ReadMessageArray<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice>(tag, global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice.DefaultInstance, extensionRegistry); break; }
          case 42: { rateMeDialogSettings_ = input.ReadMessage(global::Sh.Settings.GlobalSettings.Types.RateMeDialogSettings.DefaultInstance, extensionRegistry); break; }
        }
      }
      // When the loop ends, a list whose tag never appeared is still null. Setting it to the
      // shared empty collection keeps Count usable in WriteTo, Equals and the getters.
      if (potentials_ == null) {
        potentials_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Potential>();
      }
      if (workerDiamondPrices_ == null) {
        workerDiamondPrices_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice>();
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new GlobalSettings(input, extensionRegistry);
    }

    public static GlobalSettings DefaultInstance { get { return defaultInstance; } }
    public override GlobalSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Idle settings holding an optional float with its own presence flag and an optional
      /// FloatRange, where null means absent.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class UnitsIdleSettings : pb::GeneratedMessageLite<UnitsIdleSettings> {
        private static readonly UnitsIdleSettings defaultInstance = new UnitsIdleSettings();

        private float disableFunSeconds_;
        private bool hasDisableFunSeconds;
        private global::Sh.Settings.FloatRange idleSecondsRange_;

        private UnitsIdleSettings() {
        }

        public UnitsIdleSettings(
            float? disableFunSeconds = null,
            global::Sh.Settings.FloatRange idleSecondsRange = null) {
          if (disableFunSeconds != null) {
            this.disableFunSeconds_ = disableFunSeconds.Value;
            this.hasDisableFunSeconds = true;
          }
          this.idleSecondsRange_ = idleSecondsRange;
        }

        public UnitsIdleSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 13 is field 1 with wire type 5, a fixed 32-bit value, which is how floats are
              // encoded. The same field number sent with any other wire type falls to the default
              // case and is skipped as unknown.
              case 13: { hasDisableFunSeconds = input.ReadFloat(out disableFunSeconds_); break; }
              case 18: { idleSecondsRange_ = input.ReadMessage(global::Sh.Settings.FloatRange.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new UnitsIdleSettings(input, extensionRegistry);
        }

        public static UnitsIdleSettings DefaultInstance { get { return defaultInstance; } }
        public override UnitsIdleSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public bool HasDisableFunSeconds { get { return hasDisableFunSeconds; } }
        public float DisableFunSeconds { get { return disableFunSeconds_; } }
        public bool HasIdleSecondsRange { get { return idleSecondsRange_ != null; } }
        public global::Sh.Settings.FloatRange IdleSecondsRange { get { return idleSecondsRange_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          if (hasDisableFunSeconds) { output.WriteFloat(1, disableFunSeconds_); }
          if (idleSecondsRange_ != null) { output.WriteMessage(2, idleSecondsRange_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // A present float always costs 5 bytes, one tag byte plus four fixed bytes, whatever its
          // value.
          if (hasDisableFunSeconds) { size += pb::CodedOutputStream.ComputeFloatSize(1, disableFunSeconds_); }
          if (idleSecondsRange_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(2, idleSecondsRange_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          UnitsIdleSettings other = obj as UnitsIdleSettings;
          if (other == null) return false;
          // The presence flags must match, and the values are compared only when both are set, so
          // two instances that both lack the float are equal. float.Equals treats two NaN values
          // as equal, unlike ==.
          if (hasDisableFunSeconds != other.hasDisableFunSeconds || hasDisableFunSeconds && !disableFunSeconds_.Equals(other.disableFunSeconds_)) return false;
          if (!object.Equals(idleSecondsRange_, other.idleSecondsRange_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("disable_fun_seconds", hasDisableFunSeconds, disableFunSeconds_, writer);
          PrintField("idle_seconds_range", idleSecondsRange_ != null, idleSecondsRange_, writer);
        }
      }

      /// <summary>
      /// One step of a price table, pairing a current worker count with a new-worker price. Both
      /// integers are always written, zeros included, with no presence tracking.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class WorkerDiamondPrice : pb::GeneratedMessageLite<WorkerDiamondPrice> {
        private static readonly WorkerDiamondPrice defaultInstance = new WorkerDiamondPrice();

        private int currentWorkersCount_;
        private int newWorkerPrice_;

        private WorkerDiamondPrice() {
        }

        public WorkerDiamondPrice(
            int currentWorkersCount = 0,
            int newWorkerPrice = 0) {
          this.currentWorkersCount_ = currentWorkersCount;
          this.newWorkerPrice_ = newWorkerPrice;
        }

        public WorkerDiamondPrice(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out currentWorkersCount_); break; }
              case 16: { input.ReadInt32(out newWorkerPrice_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new WorkerDiamondPrice(input, extensionRegistry);
        }

        public static WorkerDiamondPrice DefaultInstance { get { return defaultInstance; } }
        public override WorkerDiamondPrice DefaultInstanceForType { get { return DefaultInstance; } }

        public int CurrentWorkersCount { get { return currentWorkersCount_; } }
        public int NewWorkerPrice { get { return newWorkerPrice_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, currentWorkersCount_);
          output.WriteInt32(2, newWorkerPrice_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Each field costs a tag byte plus its varint. A count of 3 and a price of 250 give 2 +
          // 3 = 5 bytes, because 250 exceeds 127 and needs two varint bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, currentWorkersCount_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, newWorkerPrice_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          WorkerDiamondPrice other = obj as WorkerDiamondPrice;
          if (other == null) return false;
          if (!currentWorkersCount_.Equals(other.currentWorkersCount_)) return false;
          if (!newWorkerPrice_.Equals(other.newWorkerPrice_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("current_workers_count", true, currentWorkersCount_, writer);
          PrintField("new_worker_price", true, newWorkerPrice_, writer);
        }
      }

      /// <summary>
      /// A flat settings message of one bool and five ints, numbered 1 to 6. All six are written
      /// unconditionally with no presence flags, so a parsed 0 or false cannot be told apart from
      /// an absent field.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RateMeDialogSettings : pb::GeneratedMessageLite<RateMeDialogSettings> {
        private static readonly RateMeDialogSettings defaultInstance = new RateMeDialogSettings();

        private bool enable_;
        private int minRatingForSuccessShow_;
        private int lastPassedPve_;
        private int maxShowCount_;
        private int newVersionBattleCount_;
        private int nextShowDelay_;

        private RateMeDialogSettings() {
        }

        public RateMeDialogSettings(
            bool enable = false,
            int minRatingForSuccessShow = 0,
            int lastPassedPve = 0,
            int maxShowCount = 0,
            int newVersionBattleCount = 0,
            int nextShowDelay = 0) {
          this.enable_ = enable;
          this.minRatingForSuccessShow_ = minRatingForSuccessShow;
          this.lastPassedPve_ = lastPassedPve;
          this.maxShowCount_ = maxShowCount;
          this.newVersionBattleCount_ = newVersionBattleCount;
          this.nextShowDelay_ = nextShowDelay;
        }

        public RateMeDialogSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tags 8 through 48 rise in steps of 8 because each is the field number times 8,
              // with varint wire type 0 in the low bits.
              case 8: { input.ReadBool(out enable_); break; }
              case 16: { input.ReadInt32(out minRatingForSuccessShow_); break; }
              case 24: { input.ReadInt32(out lastPassedPve_); break; }
              case 32: { input.ReadInt32(out maxShowCount_); break; }
              case 40: { input.ReadInt32(out newVersionBattleCount_); break; }
              case 48: { input.ReadInt32(out nextShowDelay_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new RateMeDialogSettings(input, extensionRegistry);
        }

        public static RateMeDialogSettings DefaultInstance { get { return defaultInstance; } }
        public override RateMeDialogSettings DefaultInstanceForType { get { return DefaultInstance; } }

        public bool Enable { get { return enable_; } }
        public int MinRatingForSuccessShow { get { return minRatingForSuccessShow_; } }
        public int LastPassedPve { get { return lastPassedPve_; } }
        public int MaxShowCount { get { return maxShowCount_; } }
        public int NewVersionBattleCount { get { return newVersionBattleCount_; } }
        public int NextShowDelay { get { return nextShowDelay_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteBool(1, enable_);
          output.WriteInt32(2, minRatingForSuccessShow_);
          output.WriteInt32(3, lastPassedPve_);
          output.WriteInt32(4, maxShowCount_);
          output.WriteInt32(5, newVersionBattleCount_);
          output.WriteInt32(6, nextShowDelay_);
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // With every field at its default the total is 12 bytes: 2 for the false bool and 2 for
          // each of the five zero ints.
          size += pb::CodedOutputStream.ComputeBoolSize(1, enable_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, minRatingForSuccessShow_);
          size += pb::CodedOutputStream.ComputeInt32Size(3, lastPassedPve_);
          size += pb::CodedOutputStream.ComputeInt32Size(4, maxShowCount_);
          size += pb::CodedOutputStream.ComputeInt32Size(5, newVersionBattleCount_);
          size += pb::CodedOutputStream.ComputeInt32Size(6, nextShowDelay_);
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          RateMeDialogSettings other = obj as RateMeDialogSettings;
          if (other == null) return false;
          if (!enable_.Equals(other.enable_)) return false;
          if (!minRatingForSuccessShow_.Equals(other.minRatingForSuccessShow_)) return false;
          if (!lastPassedPve_.Equals(other.lastPassedPve_)) return false;
          if (!maxShowCount_.Equals(other.maxShowCount_)) return false;
          if (!newVersionBattleCount_.Equals(other.newVersionBattleCount_)) return false;
          if (!nextShowDelay_.Equals(other.nextShowDelay_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("enable", true, enable_, writer);
          PrintField("min_rating_for_success_show", true, minRatingForSuccessShow_, writer);
          PrintField("last_passed_pve", true, lastPassedPve_, writer);
          PrintField("max_show_count", true, maxShowCount_, writer);
          PrintField("new_version_battle_count", true, newVersionBattleCount_, writer);
          PrintField("next_show_delay", true, nextShowDelay_, writer);
        }
      }

    }
    #endregion

    /// <summary>
    /// This tests only Count, relying on the list being non-null, and returns true when there are
    /// no entries.
    /// </summary>
    public bool PotentialsNullOrEmpty { get { return potentials_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.Potential> PotentialsList { get { return potentials_; } }
    public bool HasBuildTimeRestForFreeForce { get { return hasBuildTimeRestForFreeForce; } }
    public int BuildTimeRestForFreeForce { get { return buildTimeRestForFreeForce_; } }
    /// <summary>
    /// For sub-messages, presence means the reference is non-null. RateMeDialogSettings has no such
    /// property, so its getter can return null and callers must test for that themselves.
    /// </summary>
    public bool HasUnitsIdleSettings { get { return unitsIdleSettings_ != null; } }
    public global::Sh.Settings.GlobalSettings.Types.UnitsIdleSettings UnitsIdleSettings { get { return unitsIdleSettings_; } }
    public bool WorkerDiamondPricesNullOrEmpty { get { return workerDiamondPrices_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice> WorkerDiamondPricesList { get { return workerDiamondPrices_; } }
    public global::Sh.Settings.GlobalSettings.Types.RateMeDialogSettings RateMeDialogSettings { get { return rateMeDialogSettings_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // An empty list is skipped entirely, and a non-empty one goes to WriteMessageArray under
      // field 1. CalcSerializedSize counts each element separately with its own tag and length
      // prefix.
      if (potentials_.Count > 0) { output.WriteMessageArray(1, potentials_); }
      if (hasBuildTimeRestForFreeForce) { output.WriteInt32(2, buildTimeRestForFreeForce_); }
      if (unitsIdleSettings_ != null) { output.WriteMessage(3, unitsIdleSettings_); }
      if (workerDiamondPrices_.Count > 0) { output.WriteMessageArray(4, workerDiamondPrices_); }
      if (rateMeDialogSettings_ != null) { output.WriteMessage(5, rateMeDialogSettings_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // Each element adds its own tag and length prefix, while an empty list adds nothing,
      // matching the Count > 0 guards in WriteTo.
      foreach (global::Sh.Settings.Potential element in potentials_) { size += pb::CodedOutputStream.ComputeMessageSize(1, element); }
      if (hasBuildTimeRestForFreeForce) { size += pb::CodedOutputStream.ComputeInt32Size(2, buildTimeRestForFreeForce_); }
      if (unitsIdleSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(3, unitsIdleSettings_); }
      foreach (global::Sh.Settings.GlobalSettings.Types.WorkerDiamondPrice element in workerDiamondPrices_) { size += pb::CodedOutputStream.ComputeMessageSize(4, element); }
      if (rateMeDialogSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, rateMeDialogSettings_); }
      return size;
    }

    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      GlobalSettings other = obj as GlobalSettings;
      if (other == null) return false;
      // The lists are compared by length first and then element by element in order. The same
      // entries in a different order make two messages unequal.
      if (potentials_.Count != other.potentials_.Count) return false;
      for (int ix = 0; ix < potentials_.Count; ix++) { if (!object.Equals(potentials_[ix], other.potentials_[ix])) return false; }
      // As in the nested idle settings, the flags must agree and the values are compared only when
      // both are set, so a stored 0 equals an unset field only if neither flag is set.
      if (hasBuildTimeRestForFreeForce != other.hasBuildTimeRestForFreeForce || hasBuildTimeRestForFreeForce && !buildTimeRestForFreeForce_.Equals(other.buildTimeRestForFreeForce_)) return false;
      if (!object.Equals(unitsIdleSettings_, other.unitsIdleSettings_)) return false;
      if (workerDiamondPrices_.Count != other.workerDiamondPrices_.Count) return false;
      for (int ix = 0; ix < workerDiamondPrices_.Count; ix++) { if (!object.Equals(workerDiamondPrices_[ix], other.workerDiamondPrices_[ix])) return false; }
      if (!object.Equals(rateMeDialogSettings_, other.rateMeDialogSettings_)) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Repeated fields use the PrintField overload that takes the whole collection, with no
      // presence flag, and sub-messages print only when they are non-null.
      PrintField("potentials", potentials_, writer);
      PrintField("build_time_rest_for_free_force", hasBuildTimeRestForFreeForce, buildTimeRestForFreeForce_, writer);
      PrintField("units_idle_settings", unitsIdleSettings_ != null, unitsIdleSettings_, writer);
      PrintField("worker_diamond_prices", workerDiamondPrices_, writer);
      PrintField("rate_me_dialog_settings", rateMeDialogSettings_ != null, rateMeDialogSettings_, writer);
    }
  }
}

#endregion Designer generated code
