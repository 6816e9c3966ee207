/*
 * Protocol buffer lite messages for quest data. A QuestContainer holds an optional ChapterEntry, a
 * repeated list of daily QuestEntry messages, an optional next-generation time and an optional
 * AdsQuestEntry; ChapterEntry and AdsQuestEntry nest further QuestEntry messages and Settings
 * rewards. Each class is built either from values through its public constructor or from a coded
 * input stream. The stream constructor loops over wire tags and parses nested fields with the
 * child type's DefaultInstance as prototype. WriteTo and SerializedSize share CalcSerializedSize.
 * Optional scalars track presence with has-flags, optional messages with null, and repeated fields
 * with read-only collections.
 */
namespace Sh.ServerInteraction {
  
  using pb = global::Google.ProtocolBuffers;
  using scg = global::System.Collections.Generic;
  /// <summary>
  /// Chapter message with an optional int id (field 1) and an optional bool (field 2), each tracked
  /// by a has-flag, plus repeated rewards (field 3) and quests (field 4) held as read-only
  /// collections.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChapterEntry : pb::GeneratedMessageLite<ChapterEntry> {
    /// <summary>
    /// Shared empty instance returned by DefaultInstance, built with the private constructor, so
    /// both has-flags are false and both lists are the cached empty collections; QuestContainer's
    /// parser passes it as the prototype for its nested chapter.
    /// </summary>
    private static readonly ChapterEntry defaultInstance = new ChapterEntry();
    
    private ChapterEntry() {
      rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      quests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.QuestEntry>();
    }
    
    /// <summary>
    /// Scalars go through the private setters only when supplied, so HasId and HasRewardClaimed
    /// record whether the caller gave a value; passing 0 or false still raises the flag and the
    /// field gets written. ReadOnlyCollection wraps the caller's list rather than copying it, so
    /// later changes to that list show through; a null list becomes the cached empty collection.
    /// </summary>
    public ChapterEntry(int? _id = null, bool? _rewardClaimed = null, scg::IList<global::Sh.Settings.Reward> _rewards = null, scg::IList<global::Sh.ServerInteraction.QuestEntry> _quests = null) {
      if (_id != null) {
        Id = _id.Value;
      }
      if (_rewardClaimed != null) {
        RewardClaimed = _rewardClaimed.Value;
      }
      rewards_ = _rewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>() : new System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward>(_rewards);
      quests_ = _quests == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.QuestEntry>() : new System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.ServerInteraction.QuestEntry>(_quests);
    }

    /// <summary>
    /// Reads tag by tag until the stream reports no more. A protobuf tag is the field number
    /// shifted left by 3 plus the wire type, so 8 is field 1 varint, 16 field 2 varint, 26 field 3
    /// length-delimited and 34 field 4 length-delimited.
    /// </summary>
    public ChapterEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // Tag 0 is never a valid protobuf tag, so parsing throws rather than treating it as a
          // field.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag returns at once, before the empty-collection fix-up after the loop;
            // any other unrecognized tag goes to ParseUnknownField.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            // hasId takes the bool the read returns, so an id of 0 present on the wire is
            // distinguished from an absent id.
            hasId = input.ReadInt32(out id_);
            break;
          }
          case 16: {
            hasRewardClaimed = input.ReadBool(out rewardClaimed_);
            break;
          }
          case 26: {
            // The library reads the elements for this tag, parsing each with
            // Reward.DefaultInstance, and the result replaces rewards_.
            rewards_ = input.ReadMessageArray<global::Sh.Settings.Reward>(tag, global::Sh.Settings.Reward.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            quests_ = input.ReadMessageArray<global::Sh.ServerInteraction.QuestEntry>(tag, global::Sh.ServerInteraction.QuestEntry.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      
      
      // rewards_ starts null in this constructor and stays null when field 3 is absent;
      // substituting the shared empty collection lets RewardsNullOrEmpty and Equals read Count
      // without a null check.
      if (rewards_ == null) {
        rewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.Reward>();
      }
      if (quests_ == null) {
        quests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.QuestEntry>();
      }
    }
    
    /// <summary>
    /// Reading Quest.Descriptor makes the Quest type's static initialization run before this type
    /// is first used; the comparison result itself is unused.
    /// </summary>
    static ChapterEntry() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Quest.Descriptor, null);
    }
    
    /// <summary>
    /// Lets a prototype such as DefaultInstance produce a new ChapterEntry parsed from the stream.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ChapterEntry(input, extensionRegistry);
    }

    public static ChapterEntry DefaultInstance {
      get { return defaultInstance; }
    }

    public override ChapterEntry DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    /// <summary>
    /// The setter is private, so only constructors assign Id, and assigning it also raises hasId.
    /// </summary>
    public int Id {
      get { return id_; }
      private set {
        id_ = value;
        hasId = true;
      }
    }

    private bool hasRewardClaimed;
    public bool HasRewardClaimed {
      get { return hasRewardClaimed; }
    }
    private bool rewardClaimed_;
    public bool RewardClaimed {
      get { return rewardClaimed_; }
      private set {
        rewardClaimed_ = value;
        hasRewardClaimed = true;
      }
    }

    // repeated .Sh.Settings.Reward rewards = 3;
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward> rewards_;
    /// <summary>
    /// Only reads Count, so it depends on the constructors having replaced a null list with the
    /// cached empty collection.
    /// </summary>
    public bool RewardsNullOrEmpty {
      get { return rewards_.Count == 0; }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.Reward> RewardsList {
      get { return rewards_; }
    }

    // repeated .Sh.ServerInteraction.QuestEntry quests = 4;
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.ServerInteraction.QuestEntry> quests_;
    public bool QuestsNullOrEmpty {
      get { return quests_.Count == 0; }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.ServerInteraction.QuestEntry> QuestsList {
      get { return quests_; }
    }
    
    /// <summary>
    /// Fields go out in number order 1 to 4; the size pass runs first and its result is not kept.
    /// Unset scalars and empty lists write nothing, so a default-built entry writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      if (hasId) {
        output.WriteInt32(1, Id);
      }
      if (hasRewardClaimed) {
        output.WriteBool(2, RewardClaimed);
      }
      if (rewards_ != null) if (rewards_.Count > 0) {
        output.WriteMessageArray(3, rewards_);
      }
      if (quests_ != null) if (quests_.Count > 0) {
        output.WriteMessageArray(4, quests_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Recomputed on every call by summing each present field's tag and value size. Example: Id 5
    /// costs 2 bytes (1 tag byte, 1 varint byte), RewardClaimed costs 2, each reward costs a tag
    /// byte, a length varint and its own size, and a negative Id costs 11 because negative int32
    /// values encode as 10-byte varints.
    /// </summary>
    private int CalcSerializedSize() {
      int __size__ = 0;
      if (hasId) {
        __size__ += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasRewardClaimed) {
        __size__ += pb::CodedOutputStream.ComputeBoolSize(2, RewardClaimed);
      }
      // Unlike WriteTo there is no count check here; an empty list just adds 0.
      if (rewards_ != null) {
        {
          foreach(global::Sh.Settings.Reward element in rewards_) {
            __size__ += pb::CodedOutputStream.ComputeMessageSize(3, element);
          }
        }
      }
      if (quests_ != null) {
        {
          foreach(global::Sh.ServerInteraction.QuestEntry element in quests_) {
            __size__ += pb::CodedOutputStream.ComputeMessageSize(4, element);
          }
        }
      }
      return __size__;
    }

    /// <summary>
    /// Every instance hashes to 0, which stays consistent with the field-by-field Equals below.
    /// </summary>
    public override int GetHashCode() {
      unchecked {
        return 0;
      }
    }
    
    /// <summary>
    /// Scalars are compared only when both sides have them set, so two entries with unset ids are
    /// equal whatever id_ holds. Lists that are the same reference skip the walk; otherwise they
    /// must match in length and element by element in order, so rewards [A, B] and [B, A] are
    /// unequal.
    /// </summary>
    public override bool Equals(object obj) {
      ChapterEntry other = obj as ChapterEntry;
      if (other == null) {
        return false;
      }
      
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) {
        return false;
      }
      if (hasRewardClaimed != other.hasRewardClaimed || (hasRewardClaimed && !rewardClaimed_.Equals(other.rewardClaimed_))) {
        return false;
      }
      if (rewards_ != other.rewards_) {
        if (rewards_.Count != other.rewards_.Count) {
          return false;
        }
        for (int i = 0; i < rewards_.Count; i++) {
          if (!rewards_[i].Equals(other.rewards_[i])) {
            return false;
          }
        }
      }
      if (quests_ != other.quests_) {
        if (quests_.Count != other.quests_.Count) {
          return false;
        }
        for (int i = 0; i < quests_.Count; i++) {
          if (!quests_[i].Equals(other.quests_[i])) {
            return false;
          }
        }
      }
      
      return true;
    }
    
    /// <summary>
    /// Prints through the base class PrintField; scalars pass their has-flag alongside the value,
    /// lists pass the collection.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("rewardClaimed", hasRewardClaimed, rewardClaimed_, writer);
      PrintField("rewards", rewards_, writer);
      PrintField("quests", quests_, writer);
    }
  }
  
  /// <summary>
  /// Ad quest message with three required int32 values (fields 1 to 3) and an optional nested
  /// QuestEntry (field 4); the required values carry no has-flag, so they are always written and
  /// compared.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AdsQuestEntry : pb::GeneratedMessageLite<AdsQuestEntry> {
    /// <summary>
    /// Default instance from the private constructor: all three required values 0 and no nested
    /// quest; QuestContainer's parser uses it as the prototype for field 5.
    /// </summary>
    private static readonly AdsQuestEntry defaultInstance = new AdsQuestEntry();
    
    private AdsQuestEntry() {
    }
    
    /// <summary>
    /// All three required values must be passed; a null questEntry leaves field 4 absent.
    /// </summary>
    public AdsQuestEntry(int _amountPerPeriod, int _startTime, int _finishTime, global::Sh.ServerInteraction.QuestEntry _questEntry = null) {
      amountPerPeriod_ = _amountPerPeriod;
      startTime_ = _startTime;
      finishTime_ = _finishTime;
      questEntry_ = _questEntry;
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1 to 3 as varints and 34 is field 4 length-delimited; the bools
    /// returned by the required reads are dropped, so a required field missing from the stream
    /// keeps 0.
    /// </summary>
    public AdsQuestEntry(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
            input.ReadInt32(out amountPerPeriod_);
            break;
          }
          case 16: {
            input.ReadInt32(out startTime_);
            break;
          }
          case 24: {
            input.ReadInt32(out finishTime_);
            break;
          }
          case 34: {
            // Parses the nested QuestEntry with its DefaultInstance as prototype; a second
            // occurrence of field 4 replaces the first.
            questEntry_ = input.ReadMessage<global::Sh.ServerInteraction.QuestEntry>(global::Sh.ServerInteraction.QuestEntry.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      
      
    }
    
    static AdsQuestEntry() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Quest.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AdsQuestEntry(input, extensionRegistry);
    }

    public static AdsQuestEntry DefaultInstance {
      get { return defaultInstance; }
    }

    public override AdsQuestEntry DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    // required int32 amountPerPeriod = 1;
    private int amountPerPeriod_;
    public int AmountPerPeriod {
      get { return amountPerPeriod_; }
      private set { amountPerPeriod_ = value; }
    }

    // required int32 startTime = 2;
    private int startTime_;
    public int StartTime {
      get { return startTime_; }
      private set { startTime_ = value; }
    }

    // required int32 finishTime = 3;
    private int finishTime_;
    public int FinishTime {
      get { return finishTime_; }
      private set { finishTime_ = value; }
    }

    // optional .Sh.ServerInteraction.QuestEntry questEntry = 4;
    private global::Sh.ServerInteraction.QuestEntry questEntry_;
    /// <summary>
    /// Presence of the nested message is judged only by null, so there is no separate flag to keep
    /// in step.
    /// </summary>
    public bool HasQuestEntry {
      get { return questEntry_ != null; }
    }
    public global::Sh.ServerInteraction.QuestEntry QuestEntry {
      get { return questEntry_; }
    }
    
    /// <summary>
    /// Required fields are written unconditionally, even when 0; only questEntry depends on
    /// presence.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, AmountPerPeriod);
      output.WriteInt32(2, StartTime);
      output.WriteInt32(3, FinishTime);
      if (questEntry_ != null) {
        output.WriteMessage(4, QuestEntry);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Each required int32 adds a tag byte plus its varint, e.g. StartTime 1000 adds 1 + 2 = 3
    /// bytes because 1000 needs two 7-bit groups.
    /// </summary>
    private int CalcSerializedSize() {
      int __size__ = 0;
      __size__ += pb::CodedOutputStream.ComputeInt32Size(1, AmountPerPeriod);
      __size__ += pb::CodedOutputStream.ComputeInt32Size(2, StartTime);
      __size__ += pb::CodedOutputStream.ComputeInt32Size(3, FinishTime);
      if (questEntry_ != null) {
        __size__ += pb::CodedOutputStream.ComputeMessageSize(4, QuestEntry);
      }
      return __size__;
    }

    public override int GetHashCode() {
      unchecked {
        return 0;
      }
    }
    
    public override bool Equals(object obj) {
      AdsQuestEntry other = obj as AdsQuestEntry;
      if (other == null) {
        return false;
      }
      
      if (amountPerPeriod_ != other.amountPerPeriod_) {
        return false;
      }
      if (startTime_ != other.startTime_) {
        return false;
      }
      if (finishTime_ != other.finishTime_) {
        return false;
      }
      // Null on both sides counts as equal, null on one side only as unequal; otherwise
      // QuestEntry.Equals decides.
      if (questEntry_ == null && other.questEntry_ != null || questEntry_ != null && !questEntry_.Equals(other.questEntry_)) {
        return false;
      }
      
      return true;
    }
    
    /// <summary>
    /// Required fields always print with presence true.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("amountPerPeriod", true, amountPerPeriod_, writer);
      PrintField("startTime", true, startTime_, writer);
      PrintField("finishTime", true, finishTime_, writer);
      PrintField("questEntry", questEntry_ != null, questEntry_, writer);
    }
  }
  
  /// <summary>
  /// Top-level quest state: optional chapter (field 1), repeated daily quests (field 2), optional
  /// next generation time (field 4) and optional ad quest (field 5); message fields use null for
  /// absence and the int uses hasNextQuestGenerateTime.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class QuestContainer : pb::GeneratedMessageLite<QuestContainer> {
    private static readonly QuestContainer defaultInstance = new QuestContainer();
    
    private QuestContainer() {
      dailyQuests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.QuestEntry>();
    }
    
    /// <summary>
    /// Every argument may be omitted. The time goes through the private setter only when supplied,
    /// so HasNextQuestGenerateTime reflects the caller's choice; dailyQuests is wrapped like
    /// ChapterEntry's lists, or replaced by the cached empty collection when null.
    /// </summary>
    public QuestContainer(global::Sh.ServerInteraction.ChapterEntry _chapter = null, scg::IList<global::Sh.ServerInteraction.QuestEntry> _dailyQuests = null, int? _nextQuestGenerateTime = null, global::Sh.ServerInteraction.AdsQuestEntry _adsQuestEntry = null) {
      chapter_ = _chapter;
      dailyQuests_ = _dailyQuests == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.QuestEntry>() : new System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.ServerInteraction.QuestEntry>(_dailyQuests);
      if (_nextQuestGenerateTime != null) {
        NextQuestGenerateTime = _nextQuestGenerateTime.Value;
      }
      adsQuestEntry_ = _adsQuestEntry;
    }

    /// <summary>
    /// Tag 10 is field 1 and 18 field 2, both length-delimited; 32 is field 4 as a varint and 42 is
    /// field 5 length-delimited.
    /// </summary>
    public QuestContainer(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 10: {
            // The nested chapter is parsed with ChapterEntry.DefaultInstance as prototype; a later
            // field 1 replaces an earlier one.
            chapter_ = input.ReadMessage<global::Sh.ServerInteraction.ChapterEntry>(global::Sh.ServerInteraction.ChapterEntry.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            dailyQuests_ = input.ReadMessageArray<global::Sh.ServerInteraction.QuestEntry>(tag, global::Sh.ServerInteraction.QuestEntry.DefaultInstance, extensionRegistry);
            break;
          }
          case 32: {
            hasNextQuestGenerateTime = input.ReadInt32(out nextQuestGenerateTime_);
            break;
          }
          case 42: {
            adsQuestEntry_ = input.ReadMessage<global::Sh.ServerInteraction.AdsQuestEntry>(global::Sh.ServerInteraction.AdsQuestEntry.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      
      
      // Same fix-up as in ChapterEntry: when field 2 is absent, dailyQuests_ stays null until
      // here.
      if (dailyQuests_ == null) {
        dailyQuests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.QuestEntry>();
      }
    }
    
    static QuestContainer() {
      object.ReferenceEquals(global::Sh.ServerInteraction.Quest.Descriptor, null);
    }
    
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new QuestContainer(input, extensionRegistry);
    }

    public static QuestContainer DefaultInstance {
      get { return defaultInstance; }
    }

    public override QuestContainer DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    private global::Sh.ServerInteraction.ChapterEntry chapter_;
    public bool HasChapter {
      get { return chapter_ != null; }
    }
    public global::Sh.ServerInteraction.ChapterEntry Chapter {
      get { return chapter_; }
    }

    // repeated .Sh.ServerInteraction.QuestEntry dailyQuests = 2;
    private System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.ServerInteraction.QuestEntry> dailyQuests_;
    /// <summary>
    /// Reads Count directly, relying on the constructors having replaced a null list with the
    /// cached empty collection.
    /// </summary>
    public bool DailyQuestsNullOrEmpty {
      get { return dailyQuests_.Count == 0; }
    }
    public System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.ServerInteraction.QuestEntry> DailyQuestsList {
      get { return dailyQuests_; }
    }

    // optional int32 nextQuestGenerateTime = 4;
    private bool hasNextQuestGenerateTime;
    private int nextQuestGenerateTime_;
    public bool HasNextQuestGenerateTime {
      get { return hasNextQuestGenerateTime; }
    }
    public int NextQuestGenerateTime {
      get { return nextQuestGenerateTime_; }
      private set {
        nextQuestGenerateTime_ = value;
        hasNextQuestGenerateTime = true;
      }
    }

    // optional .Sh.ServerInteraction.AdsQuestEntry adsQuestEntry = 5;
    private global::Sh.ServerInteraction.AdsQuestEntry adsQuestEntry_;
    public bool HasAdsQuestEntry {
      get { return adsQuestEntry_ != null; }
    }
    public global::Sh.ServerInteraction.AdsQuestEntry AdsQuestEntry {
      get { return adsQuestEntry_; }
    }
    
    /// <summary>
    /// Writes in field-number order 1, 2, 4, 5; a container built with no arguments writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      if (chapter_ != null) {
        output.WriteMessage(1, Chapter);
      }
      if (dailyQuests_ != null) if (dailyQuests_.Count > 0) {
        output.WriteMessageArray(2, dailyQuests_);
      }
      if (hasNextQuestGenerateTime) {
        output.WriteInt32(4, NextQuestGenerateTime);
      }
      if (adsQuestEntry_ != null) {
        output.WriteMessage(5, AdsQuestEntry);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Example: a chapter whose own size is 10 adds 1 tag byte + 1 length byte + 10 = 12, and
    /// NextQuestGenerateTime 300 adds 1 + 2 = 3.
    /// </summary>
    private int CalcSerializedSize() {
      int __size__ = 0;
      if (chapter_ != null) {
        __size__ += pb::CodedOutputStream.ComputeMessageSize(1, Chapter);
      }
      if (dailyQuests_ != null) {
        {
          foreach(global::Sh.ServerInteraction.QuestEntry element in dailyQuests_) {
            __size__ += pb::CodedOutputStream.ComputeMessageSize(2, element);
          }
        }
      }
      if (hasNextQuestGenerateTime) {
        __size__ += pb::CodedOutputStream.ComputeInt32Size(4, NextQuestGenerateTime);
      }
      if (adsQuestEntry_ != null) {
        __size__ += pb::CodedOutputStream.ComputeMessageSize(5, AdsQuestEntry);
      }
      return __size__;
    }

    public override int GetHashCode() {
      unchecked {
        return 0;
      }
    }
    
    /// <summary>
    /// Compares fields in number order and stops at the first difference; chapter and ad quest
    /// defer to their own Equals, and daily quests follow the same ordered list rule as
    /// ChapterEntry.
    /// </summary>
    public override bool Equals(object obj) {
      QuestContainer other = obj as QuestContainer;
      if (other == null) {
        return false;
      }
      
      if (chapter_ == null && other.chapter_ != null || chapter_ != null && !chapter_.Equals(other.chapter_)) {
        return false;
      }
      if (dailyQuests_ != other.dailyQuests_) {
        if (dailyQuests_.Count != other.dailyQuests_.Count) {
          return false;
        }
        for (int i = 0; i < dailyQuests_.Count; i++) {
          if (!dailyQuests_[i].Equals(other.dailyQuests_[i])) {
            return false;
          }
        }
      }
      // An unset time matches only another unset time, whatever nextQuestGenerateTime_ holds.
      if (hasNextQuestGenerateTime != other.hasNextQuestGenerateTime || (hasNextQuestGenerateTime && !nextQuestGenerateTime_.Equals(other.nextQuestGenerateTime_))) {
        return false;
      }
      if (adsQuestEntry_ == null && other.adsQuestEntry_ != null || adsQuestEntry_ != null && !adsQuestEntry_.Equals(other.adsQuestEntry_)) {
        return false;
      }
      
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("chapter", chapter_ != null, chapter_, writer);
      PrintField("dailyQuests", dailyQuests_, writer);
      PrintField("nextQuestGenerateTime", hasNextQuestGenerateTime, nextQuestGenerateTime_, writer);
      PrintField("adsQuestEntry", adsQuestEntry_ != null, adsQuestEntry_, writer);
    }
  }
  
}
