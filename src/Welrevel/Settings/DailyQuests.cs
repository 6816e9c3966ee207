/*
 * Holds read-only daily quest settings as protocol buffer lite messages: an ads quest, a newer ads
 * quest, a list of quest point chests and an optional minimum throne grade. Each message is built
 * either from values through its public constructor or by reading tagged fields from a coded input
 * stream, and its fields are readonly after that. WriteTo and CalcSerializedSize apply the same
 * presence checks, so the computed size matches the bytes written. Equals compares field by field,
 * and each static constructor builds the default instance that is passed to the nested message
 * reads.
 */
namespace Welrevel.Settings {
  #region DailyQuests
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DailyQuests : Google.ProtocolBuffers.GeneratedMessageLite<DailyQuests> {
    private static readonly DailyQuests defaultInstance;
    
    /// <summary>
    /// Null when field 5 was never set or read; WriteTo and CalcSerializedSize then skip it
    /// entirely.
    /// </summary>
    private readonly Welrevel.Settings.DailyQuests.Types.AdsQuest adsQuest_;
    
    /// <summary>
    /// Never null once any constructor finishes: the private and stream constructors fall back to
    /// the shared cached empty collection, which QuestPointsChestsNullOrEmpty relies on when it
    /// reads Count without a null check.
    /// </summary>
    private readonly System.Collections.ObjectModel.ReadOnlyCollection<Welrevel.Settings.DailyQuests.Types.QuestPointsChest> questPointsChests_;
    
    private readonly Welrevel.Settings.DailyQuests.Types.AdsQuest adsQuestNew_;
    
    /// <summary>
    /// Tracks whether field 10 was supplied, so the stored value of 5 is only written or compared
    /// when the flag is true.
    /// </summary>
    private readonly bool hasMinDailyQuestThroneGrade;
    private readonly int minDailyQuestThroneGrade_ = 5;
    
    private DailyQuests() {
      questPointsChests_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Welrevel.Settings.DailyQuests.Types.QuestPointsChest>();
    }
    
    /// <summary>
    /// Null arguments are allowed: null ads quests stay unset, a null list becomes the cached empty
    /// collection, and a null grade keeps 5 with the has flag false.
    /// </summary>
    public DailyQuests(Welrevel.Settings.DailyQuests.Types.AdsQuest _adsQuest, Welrevel.Settings.DailyQuests.Types.AdsQuest _adsQuestNew, global::System.Collections.Generic.IList<Welrevel.Settings.DailyQuests.Types.QuestPointsChest> _questPointsChests, int? _minDailyQuestThroneGrade) {
      adsQuest_ = _adsQuest;
      // ReadOnlyCollection wraps the given list without copying it, so later changes the caller
      // makes to that list still show through this message.
      questPointsChests_ = _questPointsChests == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Welrevel.Settings.DailyQuests.Types.QuestPointsChest>() : new System.Collections.ObjectModel.ReadOnlyCollection<Welrevel.Settings.DailyQuests.Types.QuestPointsChest>(_questPointsChests);
      adsQuestNew_ = _adsQuestNew;
      
      if (_minDailyQuestThroneGrade != null) {
        minDailyQuestThroneGrade_ = _minDailyQuestThroneGrade.Value;
        hasMinDailyQuestThroneGrade = true;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DailyQuests(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      // Each tag is the field number shifted left three bits plus the wire type; zero never
      // encodes a valid field, so it is rejected.
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
          }
          // The default label comes first but still only runs for tags that match no case; an
          // end-group tag stops parsing here, and any other unknown field is handed to
          // ParseUnknownField.
          default: {
            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // 42 is field 5 with wire type 2 (5 * 8 + 2), a length-delimited nested message.
          case 42: {
            adsQuest_ = input.ReadMessage<Welrevel.Settings.DailyQuests.Types.AdsQuest>(Welrevel.Settings.DailyQuests.Types.AdsQuest.DefaultInstance, extensionRegistry);
            break;
          }
          // 58 is field 7, length-delimited (7 * 8 + 2), holding the repeated quest point chests.
          case 58: {
            questPointsChests_ = input.ReadMessageArray<Welrevel.Settings.DailyQuests.Types.QuestPointsChest>(tag, Welrevel.Settings.DailyQuests.Types.QuestPointsChest.DefaultInstance, extensionRegistry);
            break;
          }
          // 74 is field 9, length-delimited (9 * 8 + 2), a second ads quest of the same type.
          case 74: {
            adsQuestNew_ = input.ReadMessage<Welrevel.Settings.DailyQuests.Types.AdsQuest>(Welrevel.Settings.DailyQuests.Types.AdsQuest.DefaultInstance, extensionRegistry);
            break;
          }
          // 80 is field 10 as a varint (10 * 8 + 0); the has flag takes the boolean ReadInt32
          // returns.
          case 80: {
            hasMinDailyQuestThroneGrade = input.ReadInt32(out minDailyQuestThroneGrade_);
            break;
          }
        }
      }
      
      
      // The list field is only assigned when tag 58 appears, so a stream without it would
      // otherwise leave null here.
      if (questPointsChests_ == null) {
        questPointsChests_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<Welrevel.Settings.DailyQuests.Types.QuestPointsChest>();
      }
      input.CheckLastTagZero();
    }
    
    static DailyQuests() {
      // Passing 5 sets the has flag, so the default instance reports HasMinDailyQuestThroneGrade
      // true, while a message parsed without field 10 reports false and the two are not Equal.
      defaultInstance = new DailyQuests(null, null, null, 5);
      // Reading the static field makes sure the Quest type is initialized before this one is used;
      // the comparison result is discarded.
      object.ReferenceEquals(Welrevel.Settings.Proto.Quest.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new DailyQuests(input, extensionRegistry);
    }
    
    public static DailyQuests DefaultInstance {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get { return defaultInstance; }
    }
    
    public override DailyQuests DefaultInstanceForType {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      get { return DefaultInstance; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class AdsQuest : Google.ProtocolBuffers.GeneratedMessageLite<AdsQuest> {
        /// <summary>
        /// AdsQuest pairs an integer id with a placement id string read from field 7.
        /// </summary>
        private static readonly AdsQuest defaultInstance;
        
        private readonly int id_;
        
        private readonly string placementId_;
        
        private AdsQuest() {}
        
        public AdsQuest(int _id, string _placementId) {
          id_ = _id;
          placementId_ = _placementId;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AdsQuest(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              // Tag 8 is field 1 as a varint (1 * 8 + 0).
              case 8: {
                input.ReadInt32(out id_);
                break;
              }
              // Tag 58 is field 7 as a length-delimited string (7 * 8 + 2).
              case 58: {
                input.ReadString(out placementId_);
                break;
              }
            }
          }
          
          
          input.CheckLastTagZero();
        }
        
        static AdsQuest() {
          // The default instance has id 0 and a null placement id, so writing it produces only the
          // id field.
          defaultInstance = new AdsQuest(0, null);
          object.ReferenceEquals(Welrevel.Settings.Proto.Quest.Descriptor, null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          return new AdsQuest(input, extensionRegistry);
        }
        
        public static AdsQuest DefaultInstance {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return defaultInstance; }
        }
        
        public override AdsQuest DefaultInstanceForType {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return DefaultInstance; }
        }
        
        public int Id {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return id_; }
        }
        
        public string PlacementId {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return placementId_; }
        }
        
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
          int size = SerializedSize;
          // The id is always written, even when it holds its default value, and a null placement
          // id is skipped. This matches the sums in CalcSerializedSize.
          output.WriteInt32(1, id_);
          if (placementId_ != null) {
            output.WriteString(7, placementId_);
          }
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// For id 3 and placement id "ab": the id costs 1 tag byte plus 1 value byte, the string
        /// costs 1 tag byte, 1 length byte and 2 bytes of text, giving 6.
        /// </summary>
        private int CalcSerializedSize()
        {
          int size = 0;
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, id_);
          if (placementId_ != null) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(7, placementId_);
          }
          return size;
        }
        
        /// <summary>
        /// A constant hash stays consistent with Equals for any field values, at the cost of every
        /// instance sharing one hash.
        /// </summary>
        public override int GetHashCode() {
          return 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object obj) {
          AdsQuest other = obj as AdsQuest;
          if (other == null)
            return false;
          
          if (id_ != other.id_) return false;
          // String inequality compares contents, and two null placement ids count as equal.
          if (placementId_ != other.placementId_) return false;
          return true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("id", true, id_, writer);
          PrintField("placementId", true, placementId_, writer);
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class QuestPointsChest : Google.ProtocolBuffers.GeneratedMessageLite<QuestPointsChest> {
        private static readonly QuestPointsChest defaultInstance;
        
        private readonly int id_;
        
        private readonly int progress_;
        
        private readonly int chestId_;
        
        private QuestPointsChest() {}
        
        /// <summary>
        /// All three values are always written, even when zero, so there is no presence flag here.
        /// </summary>
        public QuestPointsChest(int _id, int _progress, int _chestId) {
          id_ = _id;
          progress_ = _progress;
          chestId_ = _chestId;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public QuestPointsChest(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints.
              case 8: {
                input.ReadInt32(out id_);
                break;
              }
              case 16: {
                input.ReadInt32(out progress_);
                break;
              }
              case 24: {
                input.ReadInt32(out chestId_);
                break;
              }
            }
          }
          
          
          input.CheckLastTagZero();
        }
        
        static QuestPointsChest() {
          // The default instance has all three values zero.
          defaultInstance = new QuestPointsChest(0, 0, 0);
          object.ReferenceEquals(Welrevel.Settings.Proto.Quest.Descriptor, null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
          return new QuestPointsChest(input, extensionRegistry);
        }
        
        public static QuestPointsChest DefaultInstance {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return defaultInstance; }
        }
        
        public override QuestPointsChest DefaultInstanceForType {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return DefaultInstance; }
        }
        
        public int Id {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return id_; }
        }
        
        public int Progress {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return progress_; }
        }
        
        public int ChestId {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          get { return chestId_; }
        }
        
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
          int size = SerializedSize;
          output.WriteInt32(1, id_);
          output.WriteInt32(2, progress_);
          output.WriteInt32(3, chestId_);
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        
        /// <summary>
        /// For id 1, progress 2 and chest id 3, each field takes 1 tag byte plus 1 value byte,
        /// giving 6; a negative int32 takes 10 value bytes instead of 1.
        /// </summary>
        private int CalcSerializedSize()
        {
          int size = 0;
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, id_);
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, progress_);
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, chestId_);
          return size;
        }
        
        public override int GetHashCode() {
          return 0;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object obj) {
          QuestPointsChest other = obj as QuestPointsChest;
          if (other == null)
            return false;
          
          // Fields are compared in declaration order and the first difference returns false.
          if (id_ != other.id_) return false;
          if (progress_ != other.progress_) return false;
          if (chestId_ != other.chestId_) return false;
          return true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("id", true, id_, writer);
          PrintField("progress", true, progress_, writer);
          PrintField("chestId", true, chestId_, writer);
        }
      }
      
    }
    #endregion
    
    public Welrevel.Settings.DailyQuests.Types.AdsQuest AdsQuest {
      get { return adsQuest_; }
    }
    
    /// <summary>
    /// Only checks Count, which is safe because every constructor leaves the list non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool QuestPointsChestsNullOrEmpty {
      get { return questPointsChests_.Count == 0; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Welrevel.Settings.DailyQuests.Types.QuestPointsChest> QuestPointsChestsList {
      get { return questPointsChests_; }
    }
    
    public Welrevel.Settings.DailyQuests.Types.AdsQuest AdsQuestNew {
      get { return adsQuestNew_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasMinDailyQuestThroneGrade {
      get { return hasMinDailyQuestThroneGrade; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MinDailyQuestThroneGrade {
      get { return minDailyQuestThroneGrade_; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      // Fields go out in ascending field number order: 5, 7, 9, 10.
      int size = SerializedSize;
      if (adsQuest_ != null) {
        output.WriteMessage(5, adsQuest_);
      }
      // An empty list writes nothing, matching the zero it adds in CalcSerializedSize.
      if (questPointsChests_ != null && questPointsChests_.Count > 0) {
        output.WriteMessageArray(7, questPointsChests_);
      }
      if (adsQuestNew_ != null) {
        output.WriteMessage(9, adsQuestNew_);
      }
      // The grade is written only when it was supplied, even though it always holds a value.
      if (hasMinDailyQuestThroneGrade) {
        output.WriteInt32(10, minDailyQuestThroneGrade_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    
    /// <summary>
    /// Sums the same optional fields WriteTo emits; each list element is counted as its own tagged,
    /// length-prefixed message. A chest of 1, 2, 3 adds 1 tag byte, 1 length byte and its 6-byte
    /// body, so 8.
    /// </summary>
    private int CalcSerializedSize()
    {
      int size = 0;
      if (adsQuest_ != null) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(5, adsQuest_);
      }
      if (questPointsChests_ != null) {
        foreach (Welrevel.Settings.DailyQuests.Types.QuestPointsChest element in questPointsChests_) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(7, element);
        }
      }
      if (adsQuestNew_ != null) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(9, adsQuestNew_);
      }
      if (hasMinDailyQuestThroneGrade) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(10, minDailyQuestThroneGrade_);
      }
      return size;
    }
    
    /// <summary>
    /// Returns a constant, so equal messages always share a hash, as with the nested types.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object obj) {
      DailyQuests other = obj as DailyQuests;
      if (other == null)
        return false;
      
      if (adsQuest_ == null) { if (other.adsQuest_ != null) return false; } else if (!adsQuest_.Equals(other.adsQuest_)) return false;
      // Two messages holding the same collection, such as the shared cached empty one, skip the
      // element loop; otherwise the lists must match in length and element by element, in order.
      if (!object.ReferenceEquals(questPointsChests_, other.questPointsChests_)) {
        
        if (questPointsChests_.Count != other.questPointsChests_.Count) {
          return false;
        }
        for (int ix = 0; ix < questPointsChests_.Count; ix++) {
          if (!questPointsChests_[ix].Equals(other.questPointsChests_[ix])) {
            return false;
          }
        }
      }
      if (adsQuestNew_ == null) { if (other.adsQuestNew_ != null) return false; } else if (!adsQuestNew_.Equals(other.adsQuestNew_)) return false;
      // The flags must agree first; the stored values are only compared when both messages have
      // the grade set.
      if (hasMinDailyQuestThroneGrade != other.hasMinDailyQuestThroneGrade) return false;
      if (hasMinDailyQuestThroneGrade) {
        if (!minDailyQuestThroneGrade_.Equals(other.minDailyQuestThroneGrade_)) return false;
      }
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("adsQuest", true, adsQuest_, writer);
      // The list and the grade use their own PrintField overloads; the grade passes its has flag
      // instead of true.
      PrintField("questPointsChests", questPointsChests_, writer);
      PrintField("adsQuestNew", true, adsQuestNew_, writer);
      PrintField("minDailyQuestThroneGrade", hasMinDailyQuestThroneGrade, minDailyQuestThroneGrade_, writer);
    }
  }
  
  #endregion
  
}
