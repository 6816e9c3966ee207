/*
 * Defines settings messages that ride as extensions of FestivalContent: TopFestivalContent at
 * field 107, CollectionFestivalContent at 108 and TravelZoneFestivalContent at 109.
 * TopFestivalContent nests the ScoreInfo, TopFestivalGuiDependency and ResourceScoreInfo messages.
 * Each message has a value constructor, a constructor that parses protobuf wire format tag by tag
 * and a static default instance. Each one's WriteTo and CalcSerializedSize must agree on which
 * fields are emitted. ScoreInfo is extendable, and ResourceScoreInfo declares an extension of it
 * at field 10. Each static constructor reads Sh.Settings.Proto.Festival.Descriptor, so that
 * class's static initialization runs once any of these messages is used.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Sh.Settings {
  #region Messages


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TopFestivalContent : pb::GeneratedMessageLite<TopFestivalContent> {
    private static readonly TopFestivalContent defaultInstance;

    /// <summary>
    /// Sets the list to the shared empty collection, so even an instance made here holds no null
    /// reward list.
    /// </summary>
    private TopFestivalContent() {
      placeRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
    }
    /// <summary>
    /// A null reward list becomes the shared empty collection; any other list is wrapped in a
    /// ReadOnlyCollection, not copied, so later changes the caller makes to that list show through
    /// this message. Null sub-messages stay null and are left out on write.
    /// </summary>
    public TopFestivalContent(int _topSize, global::Sh.Settings.TopFestivalContent.Types.ScoreInfo _scoreInfo,
        global::Sh.Settings.TopFestivalContent.Types.TopFestivalGuiDependency _guiDependency, global::Sh.Settings.NewsMessage _messageView, scg::IList<global::Sh.Settings.TopPlaceReward> _placeRewards) {
      topSize_ = _topSize;
      placeRewards_ = _placeRewards == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>() : new global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.TopPlaceReward>(_placeRewards);
      scoreInfo_ = _scoreInfo;
      guiDependency_ = _guiDependency;
      messageView_ = _messageView;
    }
    /// <summary>
    /// A tag combines field number and wire type as number &lt;&lt; 3 | type. Here 8 is field 1 as
    /// varint; 50, 58, 66 and 82 are fields 6, 7, 8 and 10 as length-delimited (6 &lt;&lt; 3 | 2 =
    /// 50). Tag 0 throws, an end-group tag stops parsing, and any other tag goes to
    /// ParseUnknownField.
    /// </summary>
    public TopFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)  {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            // Readonly fields may be set through out here because this is a constructor; a
            // repeated tag 8 keeps the last value.
            input.ReadInt32(out topSize_);
            break;
          }
          case 50: {
            // ReadMessageArray receives the current tag and decodes each reward against
            // TopPlaceReward's default instance.
            placeRewards_ = input.ReadMessageArray(tag, global::Sh.Settings.TopPlaceReward.DefaultInstance, extensionRegistry);
            break;
          }
          case 58: {
            scoreInfo_ = input.ReadMessage(global::Sh.Settings.TopFestivalContent.Types.ScoreInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 66: {
            guiDependency_ = input.ReadMessage(global::Sh.Settings.TopFestivalContent.Types.TopFestivalGuiDependency.DefaultInstance, extensionRegistry);
            break;
          }
          case 82: {
            messageView_ = input.ReadMessage(global::Sh.Settings.NewsMessage.DefaultInstance, extensionRegistry);
            break;
          }
        }
      }
      // When field 6 never appeared, the list would stay null. The shared empty collection lets
      // PlaceRewardsNullOrEmpty, CalcSerializedSize and Equals read Count.
      if ((placeRewards_ == null)) {
        placeRewards_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.Settings.TopPlaceReward>();
      }
      input.CheckLastTagZero();
    }

    static TopFestivalContent() {
      // All nulls go through the public constructor, so the default has topSize 0, no sub-messages
      // and an empty reward list.
      defaultInstance = new TopFestivalContent(0, null, null, null, null);
      // Reading that static field runs the Proto.Festival class's static initialization before
      // this default instance is used; the value read is discarded.
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new global::Sh.Settings.TopFestivalContent(input, extensionRegistry);
    }

    public static global::Sh.Settings.TopFestivalContent DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.Settings.TopFestivalContent DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    
    
    /// <summary>
    /// Field number of this message when carried inside FestivalContent. Ext is the matching
    /// descriptor and is not assigned in this class.
    /// </summary>
    public const int ExtFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.TopFestivalContent> Ext;

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Neither enum here has a zero member, so fields of these types start at their first member,
      /// value 1, instead of default.
      /// </summary>
      public enum ScoreTopType {
        RESOURCE_ADD = 1,
        COLLECTION_HARVEST = 2,
      }

      public enum ToFestivalGuiDependencyType {
        COMMANDER_PATH = 1,
        COLLECTION = 2,
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class TopFestivalGuiDependency : pb::GeneratedMessageLite<TopFestivalGuiDependency> {
        private static readonly TopFestivalGuiDependency defaultInstance;
        private TopFestivalGuiDependency() {
        }
        /// <summary>
        /// Value constructor; the default instance uses COMMANDER_PATH and a source id of 0,
        /// matching the field initializers.
        /// </summary>
        public TopFestivalGuiDependency(global::Sh.Settings.TopFestivalContent.Types.ToFestivalGuiDependencyType _type, int _sourceId) {
          type_ = _type;
          sourceId_ = _sourceId;
        }
        /// <summary>
        /// Tag 8 is field 1 (type) and tag 16 is field 2 (2 &lt;&lt; 3 | 0) as varint. Repeated
        /// tags overwrite, and an absent field keeps its initial value.
        /// </summary>
        public TopFestivalGuiDependency(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)  {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: {
                input.ReadEnum(ref type_);
                break;
              }
              case 16: {
                input.ReadInt32(out sourceId_);
                break;
              }
            }
          }
          input.CheckLastTagZero();
        }
        static TopFestivalGuiDependency() {
          defaultInstance = new TopFestivalGuiDependency(TopFestivalContent.Types.ToFestivalGuiDependencyType.COMMANDER_PATH, 0);
          object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
        }
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new global::Sh.Settings.TopFestivalContent.Types.TopFestivalGuiDependency(input, extensionRegistry);
        }

        public static TopFestivalGuiDependency DefaultInstance {
          get { return defaultInstance; }
        }

        public override TopFestivalGuiDependency DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private TopFestivalContent.Types.ToFestivalGuiDependencyType type_ = TopFestivalContent.Types.ToFestivalGuiDependencyType.COMMANDER_PATH;
        
        public TopFestivalContent.Types.ToFestivalGuiDependencyType Type {
          get { return type_; }
        }
        
        private int sourceId_;
        
        public int SourceId {
          get { return sourceId_; }
        }
        
        /// <summary>
        /// Both fields are written on every call, defaults included, in field-number order.
        /// Example: COMMANDER_PATH (1) and source id 0 take 2 bytes each, 4 in total, as
        /// CalcSerializedSize reports.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          output.WriteEnum(1, (int) type_, type_);
          output.WriteInt32(2, sourceId_);
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        /// <summary>
        /// A source id of 300 needs a two-byte varint, making field 2 three bytes. A negative id is
        /// sign-extended to ten varint bytes, 11 with the tag.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) this.Type);
          size += pb::CodedOutputStream.ComputeInt32Size(2, SourceId);
          return size;
        }
        /// <summary>
        /// Every instance hashes to 0, which never contradicts Equals. Equals compares both fields
        /// directly and has no base comparison, since this message takes no extensions.
        /// </summary>
        public override int GetHashCode() {
          return 0;
        }
        public override bool Equals(object obj) {
          TopFestivalGuiDependency other = obj as TopFestivalGuiDependency;
          if (other == null) {
            return false;
          }
          if (type_ != other.type_) return false;
          if (sourceId_ != other.sourceId_) return false;
          return true;
        }
        
        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("type", true, type_, writer);
          PrintField("sourceId", true, sourceId_, writer);
        }
      }
      
      /// <summary>
      /// Extendable message: its wire form is the type field plus any extensions it carries, such
      /// as ResourceScoreInfo at field 10.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ScoreInfo : pb::ExtendableMessageLite<ScoreInfo> {
        private static readonly ScoreInfo defaultInstance;
        private ScoreInfo() {
        }
        public ScoreInfo(global::Sh.Settings.TopFestivalContent.Types.ScoreTopType _type) {
          type_ = _type;
        }
        /// <summary>
        /// Only tag 8 (field 1) is handled directly. Extension fields such as 10 reach
        /// ParseUnknownField, which receives the registry needed to recognise them.
        /// </summary>
        public ScoreInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)  {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: {
                input.ReadEnum(ref type_);
                break;
              }
            }
          }
          input.CheckLastTagZero();
        }
        static ScoreInfo() {
          // RESOURCE_ADD matches the field initializer, so a parsed message without field 1 agrees
          // with the default instance.
          defaultInstance = new ScoreInfo(TopFestivalContent.Types.ScoreTopType.RESOURCE_ADD);
          object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
        }
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new global::Sh.Settings.TopFestivalContent.Types.ScoreInfo(input, extensionRegistry);
        }

        public static ScoreInfo DefaultInstance {
          get { return defaultInstance; }
        }

        public override ScoreInfo DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private TopFestivalContent.Types.ScoreTopType type_ = TopFestivalContent.Types.ScoreTopType.RESOURCE_ADD;
        
        public TopFestivalContent.Types.ScoreTopType Type {
          get { return type_; }
        }
        
        /// <summary>
        /// Writes field 1 and then every extension below 536870912 (2^29), which covers all valid
        /// protobuf field numbers. An extension at field 10 therefore follows the type on the wire.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          pb::ExtendableMessageLite<ScoreInfo>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
          output.WriteEnum(1, (int) type_, type_);
          extensionWriter.WriteUntil(536870912, output);
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) this.Type);
          // Without the extension bytes added here, SerializedSize would report less than WriteTo
          // emits.
          size += ExtensionsSerializedSize;
          return size;
        }
        public override int GetHashCode() {
          return 0;
        }
        /// <summary>
        /// Type equality plus the base comparison, which covers the extension part.
        /// </summary>
        public override bool Equals(object obj) {
          ScoreInfo other = obj as ScoreInfo;
          if (other == null) {
            return false;
          }
          if (type_ != other.type_) return false;
          return true && base.Equals(other);
        }
        
        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("type", true, type_, writer);
          base.PrintTo(writer);
        }
      }

      /// <summary>
      /// Holds a single ResourceType enum and is declared below as extension field 10 of ScoreInfo.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ResourceScoreInfo : pb::GeneratedMessageLite<ResourceScoreInfo> {
        private static readonly ResourceScoreInfo defaultInstance;
        private ResourceScoreInfo() {
        }
        public ResourceScoreInfo(global::Sh.Settings.ResourceType _resourceType) {
          resourceType_ = _resourceType;
        }
        /// <summary>
        /// Only tag 8, field 1 as varint, is read directly; the last occurrence wins.
        /// </summary>
        public ResourceScoreInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)  {
          uint tag;
          while (input.ReadTag(out tag)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  input.CheckLastTagZero();
                  return;
                }
                ParseUnknownField(input, extensionRegistry, tag);
                break;
              }
              case 8: {
                input.ReadEnum(ref resourceType_);
                break;
              }
            }
          }
          input.CheckLastTagZero();
        }
        static ResourceScoreInfo() {
          defaultInstance = new ResourceScoreInfo(global::Sh.Settings.ResourceType.MANA);
          object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
        }
        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new global::Sh.Settings.TopFestivalContent.Types.ResourceScoreInfo(input, extensionRegistry);
        }

        public static ResourceScoreInfo DefaultInstance {
          get { return defaultInstance; }
        }

        public override ResourceScoreInfo DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        private global::Sh.Settings.ResourceType resourceType_ = global::Sh.Settings.ResourceType.MANA;
        
        public global::Sh.Settings.ResourceType ResourceType {
          get { return resourceType_; }
        }
        
        /// <summary>
        /// Ext is typed as extending ScoreInfo with this message and is not assigned inside this
        /// class.
        /// </summary>
        public const int ExtFieldNumber = 10;
        public static pb::GeneratedExtensionLite<global::Sh.Settings.TopFestivalContent.Types.ScoreInfo, global::Sh.Settings.TopFestivalContent.Types.ResourceScoreInfo> Ext;
        /// <summary>
        /// Field 1 is always written. There is no extension writer because this message is not
        /// extendable.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          CalcSerializedSize();
          output.WriteEnum(1, (int) resourceType_, resourceType_);
        }
        
        public override int SerializedSize {
          get { return CalcSerializedSize(); }
        }
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) this.ResourceType);
          return size;
        }
        public override int GetHashCode() {
          return 0;
        }
        public override bool Equals(object obj) {
          ResourceScoreInfo other = obj as ResourceScoreInfo;
          if (other == null) {
            return false;
          }
          if (resourceType_ != other.resourceType_) return false;
          return true;
        }
        
        public override void PrintTo(global::System.Text.StringBuilder writer) {
          PrintField("resourceType", true, resourceType_, writer);
        }
      }
    }
    #endregion
    
    /// <summary>
    /// Written on every WriteTo even when 0. A default instance with nothing else set therefore
    /// serializes to 2 bytes: one tag byte and one varint byte.
    /// </summary>
    private readonly int topSize_;
    
    public int TopSize {
      get { return topSize_; }
    }
    
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> placeRewards_;
    
    /// <summary>
    /// Reads Count directly and relies on every constructor having replaced a null list.
    /// </summary>
    public bool PlaceRewardsNullOrEmpty {
      get { return placeRewards_.Count == 0; }
    }
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::Sh.Settings.TopPlaceReward> PlaceRewardsList {
      get { return placeRewards_; }
    }

    private readonly global::Sh.Settings.TopFestivalContent.Types.ScoreInfo scoreInfo_;
    
    public global::Sh.Settings.TopFestivalContent.Types.ScoreInfo ScoreInfo {
      get { return scoreInfo_; }
    }
    
    private readonly global::Sh.Settings.TopFestivalContent.Types.TopFestivalGuiDependency guiDependency_;
    
    public global::Sh.Settings.TopFestivalContent.Types.TopFestivalGuiDependency GuiDependency {
      get { return guiDependency_; }
    }
    
    private readonly global::Sh.Settings.NewsMessage messageView_;
    
    public global::Sh.Settings.NewsMessage MessageView {
      get { return messageView_; }
    }
    
    /// <summary>
    /// Wire order is fields 1, 6, 7, 8, 10. An empty reward list writes nothing, matching
    /// CalcSerializedSize, which adds nothing for zero elements. Null sub-messages are also left
    /// out, and parsing then leaves them null.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, topSize_);
      if (placeRewards_ != null && placeRewards_.Count > 0) {
        output.WriteMessageArray(6, placeRewards_);
      }
      if (scoreInfo_ != null) {
        output.WriteMessage(7, scoreInfo_);
      }
      if (guiDependency_ != null) {
        output.WriteMessage(8, guiDependency_);
      }
      if (messageView_ != null) {
        output.WriteMessage(10, messageView_);
      }
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Each reward costs a tag byte, a length prefix and its own size, all through
    /// ComputeMessageSize. Example: topSize 300 needs 1 tag byte plus 2 varint bytes, 3 bytes
    /// before the optional fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, TopSize);
      if (placeRewards_ != null) {
        foreach (global::Sh.Settings.TopPlaceReward element in placeRewards_) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, element);
        }
      }
      if (scoreInfo_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, ScoreInfo);
      }
      if (guiDependency_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, GuiDependency);
      }
      if (messageView_ != null) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, MessageView);
      }
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Reward lists are compared element by element in order unless both fields hold the same
    /// collection object; a count mismatch returns false at once. For each sub-message, two nulls
    /// count as equal, a null against a value does not, and otherwise the sub-message's own Equals
    /// decides.
    /// </summary>
    public override bool Equals(object obj) {
      TopFestivalContent other = obj as TopFestivalContent;
      if (other == null) {
        return false;
      }
      if (topSize_ != other.topSize_) return false;
      if (placeRewards_ != other.placeRewards_) {
        if(placeRewards_.Count != other.placeRewards_.Count) return false;
        for(int i = 0;i < placeRewards_.Count; i++){
          if(!placeRewards_[i].Equals(other.placeRewards_[i])) return false;
        }
      }
      if ((scoreInfo_ == null && other.scoreInfo_ != null) || (scoreInfo_ != null && !scoreInfo_.Equals(other.scoreInfo_))) return false;
      if ((guiDependency_ == null && other.guiDependency_ != null) || (guiDependency_ != null && !guiDependency_.Equals(other.guiDependency_))) return false;
      if ((messageView_ == null && other.messageView_ != null) || (messageView_ != null && !messageView_.Equals(other.messageView_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("topSize", true, topSize_, writer);
      // The reward list goes through the list overload of PrintField; the other fields use the
      // single-value form.
      PrintField("placeRewards", placeRewards_, writer);
      PrintField("scoreInfo", true, scoreInfo_, writer);
      PrintField("guiDependency", true, guiDependency_, writer);
      PrintField("messageView", true, messageView_, writer);
    }
  }
  
  /// <summary>
  /// Payload for FestivalContent at extension field 108, carrying one collection set id.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CollectionFestivalContent : pb::GeneratedMessageLite<CollectionFestivalContent> {
    private static readonly CollectionFestivalContent defaultInstance;

    private CollectionFestivalContent() {
    }
    public CollectionFestivalContent(int _collectionSetId) {
      collectionSetId_ = _collectionSetId;
    }
    /// <summary>
    /// Tag 8 is field 1 as varint, and a repeated tag keeps the last value. Input without it leaves
    /// the id at 0.
    /// </summary>
    public CollectionFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)  {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            input.ReadInt32(out collectionSetId_);
            break;
          }
        }
      }
      input.CheckLastTagZero();
    }

    static CollectionFestivalContent() {
      defaultInstance = new CollectionFestivalContent(0);
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new global::Sh.Settings.CollectionFestivalContent(input, extensionRegistry);
    }

    public static global::Sh.Settings.CollectionFestivalContent DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.Settings.CollectionFestivalContent DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    
    
    public const int ExtFieldNumber = 108;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.CollectionFestivalContent> Ext;
    
    private readonly int collectionSetId_;
    
    public int CollectionSetId {
      get { return collectionSetId_; }
    }
    
    /// <summary>
    /// The id is always written. Example: id 5 takes 2 bytes (tag plus one varint byte), and id 200
    /// takes 3, since a varint carries 7 bits per byte.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, collectionSetId_);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, CollectionSetId);
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      CollectionFestivalContent other = obj as CollectionFestivalContent;
      if (other == null) {
        return false;
      }
      if (collectionSetId_ != other.collectionSetId_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("collectionSetId", true, collectionSetId_, writer);
    }
  }
  
  /// <summary>
  /// Same layout as CollectionFestivalContent, but the single int is a festival zone id and the
  /// extension field number is 109.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TravelZoneFestivalContent : pb::GeneratedMessageLite<TravelZoneFestivalContent> {
    private static readonly TravelZoneFestivalContent defaultInstance;

    private TravelZoneFestivalContent() {
    }
    public TravelZoneFestivalContent(int _festivalZoneId) {
      festivalZoneId_ = _festivalZoneId;
    }
    /// <summary>
    /// This message is not extendable, so every tag other than 0, 8 and end-group goes to
    /// ParseUnknownField.
    /// </summary>
    public TravelZoneFestivalContent(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)  {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: {
            input.ReadInt32(out festivalZoneId_);
            break;
          }
        }
      }
      input.CheckLastTagZero();
    }

    static TravelZoneFestivalContent() {
      defaultInstance = new TravelZoneFestivalContent(0);
      object.ReferenceEquals(global::Sh.Settings.Proto.Festival.Descriptor, null);
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new global::Sh.Settings.TravelZoneFestivalContent(input, extensionRegistry);
    }

    public static global::Sh.Settings.TravelZoneFestivalContent DefaultInstance {
      get { return defaultInstance; }
    }

    public override global::Sh.Settings.TravelZoneFestivalContent DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    
    
    public const int ExtFieldNumber = 109;
    public static pb::GeneratedExtensionLite<global::Sh.Settings.FestivalContent, global::Sh.Settings.TravelZoneFestivalContent> Ext;
    
    private readonly int festivalZoneId_;
    
    public int FestivalZoneId {
      get { return festivalZoneId_; }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      output.WriteInt32(1, festivalZoneId_);
    }
    
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, FestivalZoneId);
      return size;
    }
    public override int GetHashCode() {
      return 0;
    }
    /// <summary>
    /// Equal only when the zone ids match; a null or an object of another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TravelZoneFestivalContent other = obj as TravelZoneFestivalContent;
      if (other == null) {
        return false;
      }
      if (festivalZoneId_ != other.festivalZoneId_) return false;
      return true;
    }
    
    public override void PrintTo(global::System.Text.StringBuilder writer) {
      PrintField("festivalZoneId", true, festivalZoneId_, writer);
    }
  }

  #endregion
  
}

#endregion Designer generated code
