#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {

  /// <summary>
  /// Fields are readonly and set only in constructors, so an instance never changes after
  /// construction. Presence is tracked only for showCooldown, through a flag, and for
  /// guiDependency, through null; the other scalar and string fields are always written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShowAdsFestivalContent : pb::GeneratedMessageLite<ShowAdsFestivalContent> {
    private static readonly ShowAdsFestivalContent defaultInstance;
    #region Constructors
    /// <summary>
    /// Leaves every scalar at zero but still installs the shared empty reward collection, so
    /// RewardsList and RewardsNullOrEmpty never see null.
    /// </summary>
    private ShowAdsFestivalContent() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<Reward>();
    }

    /// <summary>
    /// showCooldown is nullable here: null leaves HasShowCooldown false, and any value, including
    /// 0, sets it true.
    /// </summary>
    public ShowAdsFestivalContent(
        int _startPeriodTime,
        int _period,
        int _maxAmountInPeriod,
        string _adsPlacement,
        string _placementId,
        global::Sh.Settings.ShowAdsFestivalContent.Types.GuiDependency _guiDependency,
        scg::IList<global::Sh.Settings.Reward> _rewards,
        int? _showCooldown) {
      startPeriodTime_ = _startPeriodTime;
      period_ = _period;
      maxAmountInPeriod_ = _maxAmountInPeriod;
      adsPlacement_ = _adsPlacement;
      placementId_ = _placementId;
      // ReadOnlyCollection wraps the given list instead of copying it, so later changes the caller
      // makes to _rewards show through RewardsList; a null list maps to the cached empty
      // collection.
      rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<Reward>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<Reward>(_rewards);
      if (_showCooldown != null) {
        showCooldown_ = _showCooldown.Value;
        hasShowCooldown = true;
      }
      guiDependency_ = _guiDependency;
    }

    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. So 8 is field 1 as a varint, 34 is field
    /// 4 length-delimited (4 &lt;&lt; 3 | 2), 50 and 66 are the embedded messages in fields 6 and
    /// 8, and 56 is field 7 as a varint (7 &lt;&lt; 3 | 0). Tags that match no case go to
    /// ParseUnknownField.
    /// </summary>
    public ShowAdsFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // A tag of zero can't name a field, since field numbers start at 1, so it is rejected as
          // malformed input.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          case 8: {
            input.ReadInt32(out startPeriodTime_);
            break;
          }
          case 16: {
            input.ReadInt32(out period_);
            break;
          }
          case 24: {
            input.ReadInt32(out maxAmountInPeriod_);
            break;
          }
          case 34: {
            input.ReadString(out adsPlacement_);
            break;
          }
          case 42: {
            input.ReadString(out placementId_);
            break;
          }
          case 50: {
            // The reader gets the tag and Reward.DefaultInstance as its prototype, the same
            // pattern ReadMessage uses for field 8.
            rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
            break;
          }
          case 56: {
            // The flag takes the reader's return value, so HasShowCooldown turns true only when
            // field 7 is actually read.
            hasShowCooldown = input.ReadInt32(out showCooldown_);
            break;
          }
          case 66: {
            guiDependency_ = input.ReadMessage<global::Sh.Settings.ShowAdsFestivalContent.Types.GuiDependency>(global::Sh.Settings.ShowAdsFestivalContent.Types.GuiDependency.DefaultInstance, extensionRegistry);
            break;
          }
          default: {
            // An end-group tag marks the end of this message when it is nested as a group, so
            // parsing returns here without consuming further input.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
        }
      }
      // If no field 6 arrived, the field is still null at this point. Installing the empty cached
      // collection keeps RewardsNullOrEmpty and Equals working, since both read Count without a
      // null check.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<Reward>();
      }
      input.CheckLastTagZero();
    }

    static ShowAdsFestivalContent() {
      // Passing 0 rather than null for the cooldown means DefaultInstance reports HasShowCooldown
      // true with ShowCooldown 0. Its strings and guiDependency are null, and its rewards become
      // the empty collection.
      defaultInstance = new ShowAdsFestivalContent(0, 0, 0, null, null, null, null, 0);
      // Reading Festival.Descriptor runs that class's static initialization as a side effect; the
      // comparison result itself is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null); // Don't remove
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShowAdsFestivalContent(input, extensionRegistry);
    }
    #endregion

    #region Static Ext
    /// <summary>
    /// Number under which this message is stored as an extension of FestivalContent; Ext holds the
    /// typed extension descriptor and is declared here without an initializer.
    /// </summary>
    public const int ExtFieldNumber = 103;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.ShowAdsFestivalContent> Ext;
    #endregion

    #region Static DefaultInstance
    public static ShowAdsFestivalContent DefaultInstance {
      get { return defaultInstance; }
    }

    public override ShowAdsFestivalContent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    #endregion

    #region Fields

    #region startPeriodTime
    private readonly int startPeriodTime_;
    public int StartPeriodTime {
      get { return startPeriodTime_; }
    }
    #endregion

    #region period
    private readonly int period_;
    public int Period {
      get { return period_; }
    }
    #endregion

    #region maxAmountInPeriod
    private readonly int maxAmountInPeriod_;
    public int MaxAmountInPeriod {
      get { return maxAmountInPeriod_; }
    }
    #endregion

    #region adsPlacement
    private readonly string adsPlacement_;
    public string AdsPlacement {
      get { return adsPlacement_; }
    }
    #endregion

    #region placementId
    private readonly string placementId_;
    public string PlacementId {
      get { return placementId_; }
    }
    #endregion

    #region rewards
    private readonly global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    /// <summary>
    /// Reads Count directly, relying on rewards_ never being null after construction.
    /// </summary>
    public bool RewardsNullOrEmpty {
      get { return rewards_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList {
      get { return rewards_; }
    }
    #endregion

    #region showCooldown
    /// <summary>
    /// Presence flag for field 7. ShowCooldown returns 0 when the flag is false, so callers must
    /// check HasShowCooldown to tell an absent cooldown from a zero one.
    /// </summary>
    private readonly bool hasShowCooldown;
    private readonly int showCooldown_;
    public bool HasShowCooldown {
      get { return hasShowCooldown; }
    }
    public int ShowCooldown {
      get { return showCooldown_; }
    }
    #endregion

    #region guiDependency
    /// <summary>
    /// Null means field 8 is absent; WriteTo, CalcSerializedSize and Equals all treat null as not
    /// present.
    /// </summary>
    private readonly global::Sh.Settings.ShowAdsFestivalContent.Types.GuiDependency guiDependency_;
    public global::Sh.Settings.ShowAdsFestivalContent.Types.GuiDependency GuiDependency {
      get { return guiDependency_; }
    }
    #endregion

    #endregion

    #region Serialization
    /// <summary>
    /// Fields 1 to 5 are written unconditionally, even when they are zero. Rewards are written only
    /// when non-empty, field 7 only when its flag is set, and field 8 only when non-null. The order
    /// follows the field numbers and matches CalcSerializedSize.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, startPeriodTime_);
      output.WriteInt32(2, period_);
      output.WriteInt32(3, maxAmountInPeriod_);
      output.WriteString(4, adsPlacement_);
      output.WriteString(5, placementId_);
      if (rewards_ != null && rewards_.Count > 0) {
        output.WriteMessageArray<global::Sh.Settings.Reward>(6, rewards_);
      }
      if (hasShowCooldown) {
        output.WriteInt32(7, showCooldown_);
      }
      if (guiDependency_ != null) {
        output.WriteMessage(8, guiDependency_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    /// <summary>
    /// Sums the encoded size of each written field, counting the tag plus the payload. For example,
    /// field 1 holding 300 takes 1 tag byte and a 2-byte varint, so ComputeInt32Size(1, 300) is 3.
    /// The conditions mirror WriteTo, and an empty reward list adds nothing through the loop.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, startPeriodTime_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, period_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, maxAmountInPeriod_);
      size += pb::CodedOutputStream.ComputeStringSize(4, adsPlacement_);
      size += pb::CodedOutputStream.ComputeStringSize(5, placementId_);
      if (rewards_ != null) {
        foreach (global::Sh.Settings.Reward element in rewards_) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, element);
        }
      }
      if (hasShowCooldown) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, showCooldown_);
      }
      if (guiDependency_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, guiDependency_);
      }
      return size;
    }
    #endregion

    #region Lite runtime methods
    /// <summary>
    /// Every instance hashes to 0, which stays consistent with Equals for any pair; hash-based
    /// collections then fall back to Equals on every lookup.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Rewards are compared by reference first, and distinct collections are then compared by count
    /// and element by element with Reward.Equals. The string checks use C#'s string operator, which
    /// compares contents.
    /// </summary>
    public override bool Equals(object obj) {
      ShowAdsFestivalContent other = obj as ShowAdsFestivalContent;
      if (other == null) return false;
      if (startPeriodTime_ != other.startPeriodTime_) return false;
      if (period_ != other.period_) return false;
      if (maxAmountInPeriod_ != other.maxAmountInPeriod_) return false;
      if (adsPlacement_ != other.adsPlacement_) return false;
      if (placementId_ != other.placementId_) return false;
      if (rewards_ != other.rewards_) {
        if (rewards_.Count != other.rewards_.Count) return false;
        for (int i = 0; i < rewards_.Count; i++) {
          if (!rewards_[i].Equals(other.rewards_[i])) return false;
        }
      }
      // The cooldown values count only when both sides have the field; two messages lacking it are
      // equal even if their stored values differ.
      if (hasShowCooldown != other.hasShowCooldown || (hasShowCooldown && !showCooldown_.Equals(other.showCooldown_))) return false;
      // A null guiDependency_ equals only a null one. A non-null one delegates to
      // GuiDependency.Equals, which returns false for a null argument.
      if ((guiDependency_ == null && other.guiDependency_ != null) || (guiDependency_ != null && !guiDependency_.Equals(other.guiDependency_))) return false;
      return true;
    }

    /// <summary>
    /// Every field except showCooldown is printed with presence true; showCooldown prints only when
    /// its flag is set.
    /// </summary>
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("startPeriodTime", true, startPeriodTime_, writer);
      PrintField("period", true, period_, writer);
      PrintField("maxAmountInPeriod", true, maxAmountInPeriod_, writer);
      PrintField("adsPlacement", true, adsPlacement_, writer);
      PrintField("placementId", true, placementId_, writer);
      PrintField<global::Sh.Settings.Reward>("rewards", rewards_, writer);
      PrintField("showCooldown", hasShowCooldown, showCooldown_, writer);
      PrintField("guiDependency", true, guiDependency_, writer);
    }
    #endregion

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values start at 1, and LOTTERY serves as the default both in the field initializer and in
      /// the default instance.
      /// </summary>
      public enum GuiType {
        LOTTERY = 1,
        COMMANDER_PATH = 2,
        COLLECTIONS = 3,
      }

      /// <summary>
      /// Nested message pairing a GuiType with an int source id; both fields are always written and
      /// always compared.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GuiDependency : pb::GeneratedMessageLite<GuiDependency> {
        private static readonly GuiDependency defaultInstance;
        #region Constructors
        private GuiDependency() {
        }

        public GuiDependency(
            global::Sh.Settings.ShowAdsFestivalContent.Types.GuiType _guiType,
            int _sourceId) {
          guiType_ = _guiType;
          sourceId_ = _sourceId;
        }

        public GuiDependency(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              case 8: {
                // ReadEnum takes the field by ref. Because the initializer has already set it to
                // LOTTERY, a message without field 1 keeps LOTTERY.
                input.ReadEnum<global::Sh.Settings.ShowAdsFestivalContent.Types.GuiType>(ref guiType_);
                break;
              }
              case 16: {
                input.ReadInt32(out sourceId_);
                break;
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
            }
          }
          input.CheckLastTagZero();
        }

        static GuiDependency() {
          defaultInstance = new GuiDependency(global::Sh.Settings.ShowAdsFestivalContent.Types.GuiType.LOTTERY, 0);
          object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null); // Don't remove
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new GuiDependency(input, extensionRegistry);
        }
        #endregion

        #region Static DefaultInstance
        public static GuiDependency DefaultInstance {
          get { return defaultInstance; }
        }

        public override GuiDependency DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        #endregion

        #region Fields

        #region guiType
        /// <summary>
        /// This initializer runs before any constructor body, including the parse constructor and
        /// the private parameterless one.
        /// </summary>
        private readonly global::Sh.Settings.ShowAdsFestivalContent.Types.GuiType guiType_ = global::Sh.Settings.ShowAdsFestivalContent.Types.GuiType.LOTTERY;
        public global::Sh.Settings.ShowAdsFestivalContent.Types.GuiType GuiType {
          get { return guiType_; }
        }
        #endregion

        #region sourceId
        private readonly int sourceId_;
        public int SourceId {
          get { return sourceId_; }
        }
        #endregion

        #endregion

        #region Serialization
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          // The enum is passed both as its int value and as itself; the int is what gets encoded
          // as a varint under field 1.
          output.WriteEnum(1, (int) guiType_, guiType_);
          output.WriteInt32(2, sourceId_);
        }

        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }

        private int CalcSerializedSize() {
          int size = 0;
          // Uses the GuiType property rather than the field, which both hold the same value.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) this.GuiType);
          size += pb::CodedOutputStream.ComputeInt32Size(2, sourceId_);
          return size;
        }
        #endregion

        #region Lite runtime methods
        public override int GetHashCode() {
          return 0;
        }

        public override bool Equals(object obj) {
          GuiDependency other = obj as GuiDependency;
          if (other == null) return false;
          if (guiType_ != other.guiType_) return false;
          if (sourceId_ != other.sourceId_) return false;
          return true;
        }

        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("guiType", true, guiType_, writer);
          PrintField("sourceId", true, sourceId_, writer);
        }
        #endregion
      }
    }
    #endregion
  }

  /// <summary>
  /// Single-field message holding an int shop id. It extends FestivalContent at field number 104
  /// and always writes field 1, even when the id is 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ShopFestivalContent : pb::GeneratedMessageLite<ShopFestivalContent> {
    private static readonly ShopFestivalContent defaultInstance;
    #region Constructors
    private ShopFestivalContent() {
    }

    public ShopFestivalContent(
        int _shopId) {
      shopId_ = _shopId;
    }

    public ShopFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          // Tag 8 is field 1 as a varint (1 << 3 | 0); any other field number goes to
          // ParseUnknownField.
          case 8: {
            input.ReadInt32(out shopId_);
            break;
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
        }
      }
      input.CheckLastTagZero();
    }

    static ShopFestivalContent() {
      // The default instance has ShopId 0, which is still written as field 1 by WriteTo.
      defaultInstance = new ShopFestivalContent(0);
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null); // Don't remove
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ShopFestivalContent(input, extensionRegistry);
    }
    #endregion

    #region Static Ext
    public const int ExtFieldNumber = 104;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.ShopFestivalContent> Ext;
    #endregion

    #region Static DefaultInstance
    public static ShopFestivalContent DefaultInstance {
      get { return defaultInstance; }
    }

    public override ShopFestivalContent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    #endregion

    #region Fields

    #region shopId
    private readonly int shopId_;
    public int ShopId {
      get { return shopId_; }
    }
    #endregion

    #endregion

    #region Serialization
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, shopId_);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, shopId_);
      return size;
    }
    #endregion

    #region Lite runtime methods
    public override int GetHashCode() {
      return 0;
    }

    public override bool Equals(object obj) {
      ShopFestivalContent other = obj as ShopFestivalContent;
      if (other == null) return false;
      if (shopId_ != other.shopId_) return false;
      return true;
    }

    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("shopId", true, shopId_, writer);
    }
    #endregion
  }

  /// <summary>
  /// Same shape as ShopFestivalContent: it holds a commander path id under field 1 and extends
  /// FestivalContent at field number 105.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CommanderPathFestivalContent : pb::GeneratedMessageLite<CommanderPathFestivalContent> {
    private static readonly CommanderPathFestivalContent defaultInstance;
    #region Constructors
    private CommanderPathFestivalContent() {
    }

    public CommanderPathFestivalContent(
        int _commanderPathId) {
      commanderPathId_ = _commanderPathId;
    }

    public CommanderPathFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          case 8: {
            input.ReadInt32(out commanderPathId_);
            break;
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
        }
      }
      input.CheckLastTagZero();
    }

    static CommanderPathFestivalContent() {
      defaultInstance = new CommanderPathFestivalContent(0);
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null); // Don't remove
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CommanderPathFestivalContent(input, extensionRegistry);
    }
    #endregion

    #region Static Ext
    public const int ExtFieldNumber = 105;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.CommanderPathFestivalContent> Ext;
    #endregion

    #region Static DefaultInstance
    public static CommanderPathFestivalContent DefaultInstance {
      get { return defaultInstance; }
    }

    public override CommanderPathFestivalContent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    #endregion

    #region Fields

    #region commanderPathId
    private readonly int commanderPathId_;
    public int CommanderPathId {
      get { return commanderPathId_; }
    }
    #endregion

    #endregion

    #region Serialization
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, commanderPathId_);
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }

    private int CalcSerializedSize() {
      int size = 0;
      // For example, an id of 5 costs 2 bytes, a tag byte plus a one-byte varint. A negative id is
      // sign-extended to a 10-byte varint, 11 bytes in all.
      size += pb::CodedOutputStream.ComputeInt32Size(1, commanderPathId_);
      return size;
    }
    #endregion

    #region Lite runtime methods
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Equality rests only on commanderPathId_, so any two instances with the same id compare equal
    /// here.
    /// </summary>
    public override bool Equals(object obj) {
      CommanderPathFestivalContent other = obj as CommanderPathFestivalContent;
      if (other == null) return false;
      if (commanderPathId_ != other.commanderPathId_) return false;
      return true;
    }

    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("commanderPathId", true, commanderPathId_, writer);
    }
    #endregion
  }
}

#endregion
