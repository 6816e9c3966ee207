/*
 * Holds crusade-wide settings: four count and grade limits, a recommended fighter level,
 * per-throne settings and shop lists, and two optional sub-messages, one of them the nested
 * ComebackLetter. Instances are immutable, and fields are set only by the optional-argument
 * constructor and the stream constructor. The stream constructor dispatches on each tag until the
 * input ends, then replaces absent lists with empty ones. WriteTo, CalcSerializedSize, Equals and
 * PrintTo each visit the nine fields in field-number order. WriteTo and CalcSerializedSize must
 * agree byte for byte, so that a length prefix taken from SerializedSize matches what is written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.Settings {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CrusadeSettings : pb::GeneratedMessageLite<CrusadeSettings> {
    /// <summary>
    /// Shared instance with every int at 0, both lists empty and both sub-messages null.
    /// </summary>
    private static readonly CrusadeSettings defaultInstance = new CrusadeSettings();

    private int maxSpellsCount_;
    private int maxUnitsCount_;
    private int minUnitsCount_;
    private int minThroneRoomGrade_;
    private sco::ReadOnlyCollection<global::Sh.Settings.SettingsByThrone> settingsByThrone_;
    /// <summary>
    /// topSettings_ and comebackLetter_ may be null, which means not set; WriteTo,
    /// CalcSerializedSize and PrintTo all skip a null sub-message.
    /// </summary>
    private global::Sh.Settings.CrusadeTop topSettings_;
    private int recommendedFighterLevel_;
    private global::Sh.Settings.CrusadeSettings.Types.ComebackLetter comebackLetter_;
    private sco::ReadOnlyCollection<global::Sh.Settings.CrusadeShop> shops_;

    /// <summary>
    /// Leaves the ints at 0 and the sub-messages null; only the lists need setting, so Count is
    /// never called on null.
    /// </summary>
    private CrusadeSettings() {
      settingsByThrone_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettingsByThrone>();
      shops_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeShop>();
    }

    public CrusadeSettings(
        int maxSpellsCount = 0,
        int maxUnitsCount = 0,
        int minUnitsCount = 0,
        int minThroneRoomGrade = 0,
        scg::IList<global::Sh.Settings.SettingsByThrone> settingsByThrone = null,
        global::Sh.Settings.CrusadeTop topSettings = null,
        int recommendedFighterLevel = 0,
        global::Sh.Settings.CrusadeSettings.Types.ComebackLetter comebackLetter = null,
        scg::IList<global::Sh.Settings.CrusadeShop> shops = null) {
      this.maxSpellsCount_ = maxSpellsCount;
      this.maxUnitsCount_ = maxUnitsCount;
      this.minUnitsCount_ = minUnitsCount;
      this.minThroneRoomGrade_ = minThroneRoomGrade;
      // A given list is wrapped rather than copied, as for shops_ below, and null maps to the
      // cached empty collection.
      this.settingsByThrone_ = settingsByThrone == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettingsByThrone>() : new sco::ReadOnlyCollection<global::Sh.Settings.SettingsByThrone>(settingsByThrone);
      // Sub-messages are stored exactly as given, null included.
      this.topSettings_ = topSettings;
      this.recommendedFighterLevel_ = recommendedFighterLevel;
      this.comebackLetter_ = comebackLetter;
      this.shops_ = shops == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeShop>() : new sco::ReadOnlyCollection<global::Sh.Settings.CrusadeShop>(shops);
    }

    public CrusadeSettings(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      // Tags are (field << 3) | wire type: 8, 16, 24, 32 and 56 are fields 1 to 4 and 7 as varints
      // (type 0). 42, 50, 66 and 74 are fields 5, 6, 8 and 9 as length-delimited messages (type
      // 2); for example, 42 = (5 << 3) | 2.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns at once, skipping the empty-list fallbacks after the loop.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            // Unknown fields go to ParseUnknownField, so input carrying fields this type lacks
            // still parses.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // A repeated scalar tag overwrites the earlier value, so the last occurrence in the
          // input wins.
          case 8: { input.ReadInt32(out maxSpellsCount_); break; }
          case 16: { input.ReadInt32(out maxUnitsCount_); break; }
          case 24: { input.ReadInt32(out minUnitsCount_); break; }
          case 32: { input.ReadInt32(out minThroneRoomGrade_); break; }
          case 42: { settingsByThrone_ = input.ReadMessageArray<global::Sh.Settings.SettingsByThrone>(tag, global::Sh.Settings.SettingsByThrone.DefaultInstance, extensionRegistry); break; }
          // A repeated tag for a sub-message replaces the field with the newly read message.
          case 50: { topSettings_ = input.ReadMessage(global::Sh.Settings.CrusadeTop.DefaultInstance, extensionRegistry); break; }
          case 56: { input.ReadInt32(out recommendedFighterLevel_); break; }
          case 66: { comebackLetter_ = input.ReadMessage(global::Sh.Settings.CrusadeSettings.Types.ComebackLetter.DefaultInstance, extensionRegistry); break; }
          case 74: { shops_ = input.ReadMessageArray<global::Sh.Settings.CrusadeShop>(tag, global::Sh.Settings.CrusadeShop.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The lists are never initialized in this constructor, so absent fields would leave null;
      // these fallbacks keep the Count-based members from throwing.
      if (settingsByThrone_ == null) {
        settingsByThrone_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.SettingsByThrone>();
      }
      if (shops_ == null) {
        shops_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.CrusadeShop>();
      }
    }

    /// <summary>
    /// Factory that builds a fresh message from a stream through the parsing constructor.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new CrusadeSettings(input, extensionRegistry);
    }

    public static CrusadeSettings DefaultInstance { get { return defaultInstance; } }
    public override CrusadeSettings DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ComebackLetter : pb::GeneratedMessageLite<ComebackLetter> {
        private static readonly ComebackLetter defaultInstance = new ComebackLetter();

        private global::Sh.Settings.NewsMessage newsMessage_;

        /// <summary>
        /// ComebackLetter wraps one optional NewsMessage; the default instance keeps it null.
        /// </summary>
        private ComebackLetter() {
        }

        public ComebackLetter(
            global::Sh.Settings.NewsMessage newsMessage = null) {
          this.newsMessage_ = newsMessage;
        }

        public ComebackLetter(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              // Tag 10 is field 1, length-delimited; no fallback follows the loop because a
              // missing news message is simply null.
              case 10: { newsMessage_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ComebackLetter(input, extensionRegistry);
        }

        public static ComebackLetter DefaultInstance { get { return defaultInstance; } }
        public override ComebackLetter DefaultInstanceForType { get { return DefaultInstance; } }

        public global::Sh.Settings.NewsMessage NewsMessage { get { return newsMessage_; } }

        public override void WriteTo(pb::ICodedOutputStream output) {
          // A null news message is left out entirely; a non-null one goes out as tag, length and
          // body under field 1.
          if (newsMessage_ != null) { output.WriteMessage(1, newsMessage_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        private int CalcSerializedSize() {
          int size = 0;
          // Mirrors WriteTo, so a letter without a news message has size 0.
          if (newsMessage_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(1, newsMessage_); }
          return size;
        }

        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ComebackLetter other = obj as ComebackLetter;
          if (other == null) return false;
          // object.Equals treats two nulls as equal, and null against non-null as unequal.
          if (!object.Equals(newsMessage_, other.newsMessage_)) return false;
          return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
          // The presence flag passed here is the same null check that WriteTo uses.
          PrintField("news_message", newsMessage_ != null, newsMessage_, writer);
        }
      }

    }
    #endregion

    public int MaxSpellsCount { get { return maxSpellsCount_; } }
    public int MaxUnitsCount { get { return maxUnitsCount_; } }
    public int MinUnitsCount { get { return minUnitsCount_; } }
    public int MinThroneRoomGrade { get { return minThroneRoomGrade_; } }
    /// <summary>
    /// Checks only Count; the constructors leave the list non-null whenever parsing ends at the end
    /// of input.
    /// </summary>
    public bool SettingsByThroneNullOrEmpty { get { return settingsByThrone_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.SettingsByThrone> SettingsByThroneList { get { return settingsByThrone_; } }
    public global::Sh.Settings.CrusadeTop TopSettings { get { return topSettings_; } }
    public int RecommendedFighterLevel { get { return recommendedFighterLevel_; } }
    public global::Sh.Settings.CrusadeSettings.Types.ComebackLetter ComebackLetter { get { return comebackLetter_; } }
    public bool ShopsNullOrEmpty { get { return shops_.Count == 0; } }
    public sco::ReadOnlyCollection<global::Sh.Settings.CrusadeShop> ShopsList { get { return shops_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Scalars are written even when 0, unlike the lists and sub-messages, so even the default
      // instance produces bytes for fields 1 to 4 and 7.
      output.WriteInt32(1, maxSpellsCount_);
      output.WriteInt32(2, maxUnitsCount_);
      output.WriteInt32(3, minUnitsCount_);
      output.WriteInt32(4, minThroneRoomGrade_);
      if (settingsByThrone_.Count > 0) { output.WriteMessageArray(5, settingsByThrone_); }
      if (topSettings_ != null) { output.WriteMessage(6, topSettings_); }
      output.WriteInt32(7, recommendedFighterLevel_);
      if (comebackLetter_ != null) { output.WriteMessage(8, comebackLetter_); }
      if (shops_.Count > 0) { output.WriteMessageArray(9, shops_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    private int CalcSerializedSize() {
      int size = 0;
      // A zero int costs 2 bytes, a one-byte tag plus a one-byte varint, so the five scalars alone
      // give 10 for the default instance. A negative int is sign-extended to a 10-byte varint,
      // giving 11 with its tag.
      size += pb::CodedOutputStream.ComputeInt32Size(1, maxSpellsCount_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, maxUnitsCount_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, minUnitsCount_);
      size += pb::CodedOutputStream.ComputeInt32Size(4, minThroneRoomGrade_);
      // Each element adds its tag, length prefix and body; an empty list adds nothing, matching
      // the Count > 0 guard in WriteTo.
      foreach (global::Sh.Settings.SettingsByThrone element in settingsByThrone_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      if (topSettings_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(6, topSettings_); }
      size += pb::CodedOutputStream.ComputeInt32Size(7, recommendedFighterLevel_);
      if (comebackLetter_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(8, comebackLetter_); }
      foreach (global::Sh.Settings.CrusadeShop element in shops_) { size += pb::CodedOutputStream.ComputeMessageSize(9, element); }
      return size;
    }

    /// <summary>
    /// A constant hash keeps equal instances matching, but every instance lands in the same hash
    /// bucket.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      CrusadeSettings other = obj as CrusadeSettings;
      if (other == null) return false;
      // Fields are compared in field-number order and the method returns false at the first
      // difference; lists are compared element by element in order.
      if (!maxSpellsCount_.Equals(other.maxSpellsCount_)) return false;
      if (!maxUnitsCount_.Equals(other.maxUnitsCount_)) return false;
      if (!minUnitsCount_.Equals(other.minUnitsCount_)) return false;
      if (!minThroneRoomGrade_.Equals(other.minThroneRoomGrade_)) return false;
      if (settingsByThrone_.Count != other.settingsByThrone_.Count) return false;
      for (int ix = 0; ix < settingsByThrone_.Count; ix++) { if (!object.Equals(settingsByThrone_[ix], other.settingsByThrone_[ix])) return false; }
      if (!object.Equals(topSettings_, other.topSettings_)) return false;
      if (!recommendedFighterLevel_.Equals(other.recommendedFighterLevel_)) return false;
      if (!object.Equals(comebackLetter_, other.comebackLetter_)) return false;
      if (shops_.Count != other.shops_.Count) return false;
      for (int ix = 0; ix < shops_.Count; ix++) { if (!object.Equals(shops_[ix], other.shops_[ix])) return false; }
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Passing true marks each scalar as present so it always prints; the sub-messages pass their
      // null checks and the lists are passed whole.
      PrintField("max_spells_count", true, maxSpellsCount_, writer);
      PrintField("max_units_count", true, maxUnitsCount_, writer);
      PrintField("min_units_count", true, minUnitsCount_, writer);
      PrintField("min_throne_room_grade", true, minThroneRoomGrade_, writer);
      PrintField("settings_by_throne", settingsByThrone_, writer);
      PrintField("top_settings", topSettings_ != null, topSettings_, writer);
      PrintField("recommended_fighter_level", true, recommendedFighterLevel_, writer);
      PrintField("comeback_letter", comebackLetter_ != null, comebackLetter_, writer);
      PrintField("shops", shops_, writer);
    }
  }
}

#endregion Designer generated code
