/*
 * Defines a response message that combines an integer id, two strings and a byte string with two
 * nested messages and five repeated message lists, attached to BaseResponse as extension field 101
 * through the static Cmd field. Reference fields mark absence with null, and lists mark it by
 * being empty. The constructors give missing lists a cached empty collection. WriteTo,
 * CalcSerializedSize and PrintTo all test the same conditions, so the written bytes, the computed
 * size and the printed text cover the same fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AuthorizationResponse : pb::GeneratedMessageLite<AuthorizationResponse> {
    private static readonly AuthorizationResponse defaultInstance = new AuthorizationResponse();
    public const int CmdFieldNumber = 101;
    public static pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.AuthorizationResponse> Cmd;
    static AuthorizationResponse() {
      // Reading SystemResponses.Descriptor makes that type initialize before this one is used; the
      // comparison result is unused.
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemResponses.Descriptor, null);
    }

    /// <summary>
    /// Only characterId_ lacks any presence test, so it is always written. The string, bytes and
    /// message fields use null for absence, and the list fields use an empty collection.
    /// </summary>
    private int characterId_;
    private string name_;
    private string sessionId_;
    private pb::ByteString settings_;

    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.RoomEntry> rooms_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.LocationFeatureState> features_;
    private global::Sh.Settings.Resources resources_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.OfferState> offers_;
    private global::Sh.ServerInteraction.AchievementContainer achievements_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry> units_;
    private sco::ReadOnlyCollection<global::Sh.ServerInteraction.StoredChestEntry> chests_;

    /// <summary>
    /// Gives every list the shared empty collection, so the default instance reports zero rooms,
    /// features, offers, units and chests rather than null.
    /// </summary>
    private AuthorizationResponse() {
      rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.RoomEntry>();
      features_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.LocationFeatureState>();
      offers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.OfferState>();
      units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry>();
      chests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.StoredChestEntry>();
    }

    /// <summary>
    /// Scalar and reference arguments are stored as given, null included. Each list argument is
    /// wrapped in a ReadOnlyCollection rather than copied, or replaced by the cached empty
    /// collection when it is null.
    /// </summary>
    public AuthorizationResponse(
        int characterId = 0,
        string name = null,
        string sessionId = null,
        pb::ByteString settings = null,
        scg::IList<global::Sh.ServerInteraction.RoomEntry> rooms = null,
        scg::IList<global::Sh.ServerInteraction.LocationFeatureState> features = null,
        global::Sh.Settings.Resources resources = null,
        scg::IList<global::Sh.ServerInteraction.OfferState> offers = null,
        global::Sh.ServerInteraction.AchievementContainer achievements = null,
        scg::IList<global::Sh.ServerInteraction.UnitEntry> units = null,
        scg::IList<global::Sh.ServerInteraction.StoredChestEntry> chests = null) {
      this.characterId_ = characterId;
      this.name_ = name;
      this.sessionId_ = sessionId;
      this.settings_ = settings;
      this.rooms_ = rooms == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.RoomEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.RoomEntry>(rooms);
      this.features_ = features == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.LocationFeatureState>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.LocationFeatureState>(features);
      this.resources_ = resources;
      this.offers_ = offers == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.OfferState>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.OfferState>(offers);
      this.achievements_ = achievements;
      this.units_ = units == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry>(units);
      this.chests_ = chests == null ? pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.StoredChestEntry>() : new sco::ReadOnlyCollection<global::Sh.ServerInteraction.StoredChestEntry>(chests);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint. Tags 18 to 90 step by 8 through fields 2 to 11, all with wire
    /// type 2; for example, field 7 gives 7 &lt;&lt; 3 | 2 = 58 and is read as a Resources message.
    /// Tag 0 throws, and unknown tags go to ParseUnknownField.
    /// </summary>
    public AuthorizationResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadInt32(out characterId_); break; }
          case 18: { input.ReadString(out name_); break; }
          case 26: { input.ReadString(out sessionId_); break; }
          // Settings arrives as raw bytes and is kept undecoded as a ByteString.
          case 34: { input.ReadBytes(out settings_); break; }
          // Each list field is read as a whole array of its element type, and the result replaces
          // the collection held so far.
          case 42: { rooms_ = input.ReadMessageArray<global::Sh.ServerInteraction.RoomEntry>(tag, global::Sh.ServerInteraction.RoomEntry.DefaultInstance, extensionRegistry); break; }
          case 50: { features_ = input.ReadMessageArray<global::Sh.ServerInteraction.LocationFeatureState>(tag, global::Sh.ServerInteraction.LocationFeatureState.DefaultInstance, extensionRegistry); break; }
          // Resources and achievements are single nested messages, parsed with the same extension
          // registry so extensions inside them are recognised.
          case 58: { resources_ = input.ReadMessage<global::Sh.Settings.Resources>(global::Sh.Settings.Resources.DefaultInstance, extensionRegistry); break; }
          case 66: { offers_ = input.ReadMessageArray<global::Sh.ServerInteraction.OfferState>(tag, global::Sh.ServerInteraction.OfferState.DefaultInstance, extensionRegistry); break; }
          case 74: { achievements_ = input.ReadMessage<global::Sh.ServerInteraction.AchievementContainer>(global::Sh.ServerInteraction.AchievementContainer.DefaultInstance, extensionRegistry); break; }
          case 82: { units_ = input.ReadMessageArray<global::Sh.ServerInteraction.UnitEntry>(tag, global::Sh.ServerInteraction.UnitEntry.DefaultInstance, extensionRegistry); break; }
          case 90: { chests_ = input.ReadMessageArray<global::Sh.ServerInteraction.StoredChestEntry>(tag, global::Sh.ServerInteraction.StoredChestEntry.DefaultInstance, extensionRegistry); break; }
        }
      }
      // The parsing constructor does not chain to the private one, so a list whose field never
      // appeared is still null after the loop. Here it gets the cached empty collection, which
      // WriteTo's Count checks rely on.
      if (rooms_ == null) {
        rooms_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.RoomEntry>();
      }
      if (features_ == null) {
        features_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.LocationFeatureState>();
      }
      if (offers_ == null) {
        offers_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.OfferState>();
      }
      if (units_ == null) {
        units_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.UnitEntry>();
      }
      if (chests_ == null) {
        chests_ = pb::ReadOnlyCollectionsCache.Get<global::Sh.ServerInteraction.StoredChestEntry>();
      }
    }

    /// <summary>
    /// Builds a new message from the stream through the parsing constructor, so the default
    /// instance can serve as a factory.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new AuthorizationResponse(input, extensionRegistry);
    }

    public static AuthorizationResponse DefaultInstance { get { return defaultInstance; } }
    public override AuthorizationResponse DefaultInstanceForType { get { return DefaultInstance; } }

    public int CharacterId { get { return characterId_; } }
    public string Name { get { return name_; } }
    public string SessionId { get { return sessionId_; } }
    /// <summary>
    /// Presence for settings, resources and achievements is only a non-null test. Name and session
    /// id have no Has property, though either may be null.
    /// </summary>
    public bool HasSettings { get { return settings_ != null; } }
    public pb::ByteString Settings { get { return settings_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.RoomEntry> RoomsList { get { return rooms_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.LocationFeatureState> FeaturesList { get { return features_; } }
    public bool HasResources { get { return resources_ != null; } }
    public global::Sh.Settings.Resources Resources { get { return resources_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.OfferState> OffersList { get { return offers_; } }
    public bool HasAchievements { get { return achievements_ != null; } }
    public global::Sh.ServerInteraction.AchievementContainer Achievements { get { return achievements_; } }
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.UnitEntry> UnitsList { get { return units_; } }
    /// <summary>The chests the player keeps in storage.</summary>
    public sco::ReadOnlyCollection<global::Sh.ServerInteraction.StoredChestEntry> ChestsList { get { return chests_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // characterId is written even when 0. String and bytes fields are written only when
      // non-null, and list fields only when they hold at least one element.
      output.WriteInt32(1, characterId_);
      if (name_ != null) { output.WriteString(2, name_); }
      if (sessionId_ != null) { output.WriteString(3, sessionId_); }
      if (settings_ != null) { output.WriteBytes(4, settings_); }
      // Each list element goes out as its own length-delimited entry under the list's field
      // number; for example, two rooms write field 5 twice.
      if (rooms_.Count > 0) { output.WriteMessageArray(5, rooms_); }
      if (features_.Count > 0) { output.WriteMessageArray(6, features_); }
      if (resources_ != null) { output.WriteMessage(7, resources_); }
      if (offers_.Count > 0) { output.WriteMessageArray(8, offers_); }
      if (achievements_ != null) { output.WriteMessage(9, achievements_); }
      if (units_.Count > 0) { output.WriteMessageArray(10, units_); }
      // Fields go out in ascending number order, 1 to 11, the same numbering the parser's tags
      // decode to.
      if (chests_.Count > 0) { output.WriteMessageArray(11, chests_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Uses the same conditions as WriteTo: one message size per list element, and a size only for
    /// non-null references. For example, characterId 0 with a two-letter ASCII name gives 2 + 4 = 6
    /// bytes, since the name takes a tag byte, a length byte and two UTF-8 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, characterId_);
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      if (sessionId_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, sessionId_); }
      if (settings_ != null) { size += pb::CodedOutputStream.ComputeBytesSize(4, settings_); }
      foreach (global::Sh.ServerInteraction.RoomEntry element in rooms_) { size += pb::CodedOutputStream.ComputeMessageSize(5, element); }
      foreach (global::Sh.ServerInteraction.LocationFeatureState element in features_) { size += pb::CodedOutputStream.ComputeMessageSize(6, element); }
      if (resources_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(7, resources_); }
      foreach (global::Sh.ServerInteraction.OfferState element in offers_) { size += pb::CodedOutputStream.ComputeMessageSize(8, element); }
      if (achievements_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(9, achievements_); }
      foreach (global::Sh.ServerInteraction.UnitEntry element in units_) { size += pb::CodedOutputStream.ComputeMessageSize(10, element); }
      foreach (global::Sh.ServerInteraction.StoredChestEntry element in chests_) { size += pb::CodedOutputStream.ComputeMessageSize(11, element); }
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which stays consistent with Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      AuthorizationResponse other = obj as AuthorizationResponse;
      if (other == null) return false;
      // Strings, bytes and nested messages are compared with object.Equals, so two nulls count as
      // equal while null against a value does not.
      if (!characterId_.Equals(other.characterId_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      if (!object.Equals(sessionId_, other.sessionId_)) return false;
      if (!object.Equals(settings_, other.settings_)) return false;
      if (!object.Equals(resources_, other.resources_)) return false;
      if (!object.Equals(achievements_, other.achievements_)) return false;
      return true;
    }

    /// <summary>
    /// Optional reference fields print only when non-null, list fields pass the collection itself,
    /// and characterId always prints.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("character_id", true, characterId_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("session_id", sessionId_ != null, sessionId_, writer);
      PrintField("settings", settings_ != null, settings_, writer);
      PrintField("rooms", rooms_, writer);
      PrintField("features", features_, writer);
      PrintField("resources", resources_ != null, resources_, writer);
      PrintField("offers", offers_, writer);
      PrintField("achievements", achievements_ != null, achievements_, writer);
      PrintField("units", units_, writer);
      PrintField("chests", chests_, writer);
    }
  }
}

#endregion Designer generated code
