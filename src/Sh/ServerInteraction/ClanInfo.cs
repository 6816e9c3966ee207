/*
 * Holds one clan's summary as a protocol buffer message with eleven fields, plus a nested emblem
 * message used as field 5. Values are set either by the named-argument constructor or by the
 * stream constructor, which loops over wire tags until the input ends; no member here changes them
 * afterwards. WriteTo and CalcSerializedSize must apply the same presence test to each field,
 * because SerializedSize has to predict the bytes WriteTo emits. Equals, PrintTo and the getters
 * all read the same private fields. The shared default instance is the empty prototype passed to
 * ReadMessage.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ClanInfo : pb::GeneratedMessageLite<ClanInfo> {
    /// <summary>
    /// Built with the private parameterless constructor, so every field keeps its default;
    /// ClanInfoResponse passes it to ReadMessage when decoding its own field 1.
    /// </summary>
    private static readonly ClanInfo defaultInstance = new ClanInfo();

    private int id_;
    private string name_;
    private int rating_;
    /// <summary>
    /// Starts at OPEN so a decoded message that lacks field 4 reports the same policy as the
    /// named-argument constructor's default.
    /// </summary>
    private global::Sh.ServerInteraction.ClanInvitePolicy invitePolicy_ = global::Sh.ServerInteraction.ClanInvitePolicy.OPEN;
    private global::Sh.ServerInteraction.ClanInfo.Types.ClanEmblem standard_;
    private string description_;
    private int minRatingToJoin_;
    private int membersCount_;
    /// <summary>
    /// Presence flag for membersCount_. Zero is a legal count, so presence cannot be inferred from
    /// the value the way null marks absent strings. WriteTo, the size calculation, Equals and
    /// PrintTo all consult it.
    /// </summary>
    private bool hasMembersCount;
    private int localeId_;
    private int clanWarRating_;
    /// <summary>
    /// Plays the same presence role for clanWarRating_ that hasMembersCount plays for the member
    /// count.
    /// </summary>
    private bool hasClanWarRating;
    private string messageOfTheDay_;

    private ClanInfo() {
    }

    /// <summary>
    /// The nullable parameters map onto the has-flags. new ClanInfo(membersCount: 0) sets
    /// hasMembersCount and later writes field 8 with value 0, while leaving membersCount out writes
    /// no field 8 at all. Null strings and a null emblem likewise mean absent.
    /// </summary>
    public ClanInfo(
        int id = 0,
        string name = null,
        int rating = 0,
        global::Sh.ServerInteraction.ClanInvitePolicy invitePolicy = global::Sh.ServerInteraction.ClanInvitePolicy.OPEN,
        global::Sh.ServerInteraction.ClanInfo.Types.ClanEmblem standard = null,
        string description = null,
        int minRatingToJoin = 0,
        int? membersCount = null,
        int localeId = 0,
        int? clanWarRating = null,
        string messageOfTheDay = null) {
      this.id_ = id;
      this.name_ = name;
      this.rating_ = rating;
      this.invitePolicy_ = invitePolicy;
      this.standard_ = standard;
      this.description_ = description;
      this.minRatingToJoin_ = minRatingToJoin;
      if (membersCount != null) {
        this.membersCount_ = membersCount.Value;
        this.hasMembersCount = true;
      }
      this.localeId_ = localeId;
      if (clanWarRating != null) {
        this.clanWarRating_ = clanWarRating.Value;
        this.hasClanWarRating = true;
      }
      this.messageOfTheDay_ = messageOfTheDay;
    }

    /// <summary>
    /// Decodes fields in whatever order the stream delivers them, and a field that appears again
    /// overwrites the earlier value. Each case label is a wire tag: the field number shifted left
    /// three bits plus the wire type. For example, 42 = 5 &lt;&lt; 3 | 2 is the length-delimited
    /// emblem.
    /// </summary>
    public ClanInfo(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch (tag) {
          // Tag 0 would mean field number 0, which the wire format never allows, so it is treated
          // as corrupt input.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is embedded as a group. Any other
            // unrecognised tag is skipped by the base class, so fields this class does not know do
            // not stop decoding.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return;
            }
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          case 8: { input.ReadInt32(out id_); break; }
          case 18: { input.ReadString(out name_); break; }
          case 24: { input.ReadInt32(out rating_); break; }
          case 32: { input.ReadEnum(ref invitePolicy_); break; }
          case 42: { standard_ = input.ReadMessage(global::Sh.ServerInteraction.ClanInfo.Types.ClanEmblem.DefaultInstance, extensionRegistry); break; }
          case 50: { input.ReadString(out description_); break; }
          case 56: { input.ReadInt32(out minRatingToJoin_); break; }
          // The boolean result of ReadInt32 becomes the presence flag, so the flag is set exactly
          // when field 8 was read successfully.
          case 64: { hasMembersCount = input.ReadInt32(out membersCount_); break; }
          case 72: { input.ReadInt32(out localeId_); break; }
          case 80: { hasClanWarRating = input.ReadInt32(out clanWarRating_); break; }
          case 90: { input.ReadString(out messageOfTheDay_); break; }
        }
      }
    }

    /// <summary>
    /// Lets ReadMessage build a fresh instance from a stream, starting from a prototype such as
    /// DefaultInstance.
    /// </summary>
    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new ClanInfo(input, extensionRegistry);
    }

    public static ClanInfo DefaultInstance { get { return defaultInstance; } }
    public override ClanInfo DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Describes a clan emblem as three integer ids that are always present and one optional
      /// colour id. It follows the same construct, parse, write, size and compare pattern as the
      /// outer message.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ClanEmblem : pb::GeneratedMessageLite<ClanEmblem> {
        private static readonly ClanEmblem defaultInstance = new ClanEmblem();

        private int frameId_;
        private int backId_;
        private int iconId_;
        private int iconColorId_;
        /// <summary>
        /// Marks iconColorId_ as present; the other three ids are written even when they are zero.
        /// </summary>
        private bool hasIconColorId;

        private ClanEmblem() {
        }

        public ClanEmblem(
            int frameId = 0,
            int backId = 0,
            int iconId = 0,
            int? iconColorId = null) {
          this.frameId_ = frameId;
          this.backId_ = backId;
          this.iconId_ = iconId;
          if (iconColorId != null) {
            this.iconColorId_ = iconColorId.Value;
            this.hasIconColorId = true;
          }
        }

        /// <summary>
        /// Tags 8, 16, 24 and 32 are fields 1 to 4, each encoded as a varint (wire type 0).
        /// </summary>
        public ClanEmblem(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
              case 8: { input.ReadInt32(out frameId_); break; }
              case 16: { input.ReadInt32(out backId_); break; }
              case 24: { input.ReadInt32(out iconId_); break; }
              case 32: { hasIconColorId = input.ReadInt32(out iconColorId_); break; }
            }
          }
        }

        public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return new ClanEmblem(input, extensionRegistry);
        }

        public static ClanEmblem DefaultInstance { get { return defaultInstance; } }
        public override ClanEmblem DefaultInstanceForType { get { return DefaultInstance; } }

        public int FrameId { get { return frameId_; } }
        public int BackId { get { return backId_; } }
        public int IconId { get { return iconId_; } }
        public bool HasIconColorId { get { return hasIconColorId; } }
        public int IconColorId { get { return iconColorId_; } }

        /// <summary>
        /// Fields are written in ascending number order, and field 4 only when it is flagged. An
        /// emblem built without a colour id therefore decodes with HasIconColorId false.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          output.WriteInt32(1, frameId_);
          output.WriteInt32(2, backId_);
          output.WriteInt32(3, iconId_);
          if (hasIconColorId) { output.WriteInt32(4, iconColorId_); }
        }

        public override int SerializedSize { get { return CalcSerializedSize(); } }

        /// <summary>
        /// Must stay in step with WriteTo. Any field added there, or made conditional, needs the
        /// same change here, or SerializedSize will disagree with the bytes written.
        /// </summary>
        private int CalcSerializedSize() {
          int size = 0;
          size += pb::CodedOutputStream.ComputeInt32Size(1, frameId_);
          size += pb::CodedOutputStream.ComputeInt32Size(2, backId_);
          size += pb::CodedOutputStream.ComputeInt32Size(3, iconId_);
          if (hasIconColorId) { size += pb::CodedOutputStream.ComputeInt32Size(4, iconColorId_); }
          return size;
        }

        /// <summary>
        /// Every emblem hashes to 0. This agrees with Equals for any pair, and hash-based
        /// collections then tell instances apart through Equals alone.
        /// </summary>
        public override int GetHashCode() { return 0; }

        public override bool Equals(object obj) {
          ClanEmblem other = obj as ClanEmblem;
          if (other == null) return false;
          if (!frameId_.Equals(other.frameId_)) return false;
          if (!backId_.Equals(other.backId_)) return false;
          if (!iconId_.Equals(other.iconId_)) return false;
          // Two emblems that both lack a colour id compare equal whatever iconColorId_ holds; when
          // both have the flag set, the values must match.
          if (hasIconColorId != other.hasIconColorId || hasIconColorId && !iconColorId_.Equals(other.iconColorId_)) return false;
          return true;
        }

        /// <summary>
        /// The second argument decides whether the field is printed, so an absent colour id is left
        /// out.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
          PrintField("frame_id", true, frameId_, writer);
          PrintField("back_id", true, backId_, writer);
          PrintField("icon_id", true, iconId_, writer);
          PrintField("icon_color_id", hasIconColorId, iconColorId_, writer);
        }
      }

    }
    #endregion

    public int Id { get { return id_; } }
    public string Name { get { return name_; } }
    public int Rating { get { return rating_; } }
    public global::Sh.ServerInteraction.ClanInvitePolicy InvitePolicy { get { return invitePolicy_; } }
    public global::Sh.ServerInteraction.ClanInfo.Types.ClanEmblem Standard { get { return standard_; } }
    /// <summary>
    /// Presence for the strings is just non-null. An empty string still counts as present and is
    /// written.
    /// </summary>
    public bool HasDescription { get { return description_ != null; } }
    public string Description { get { return description_; } }
    public int MinRatingToJoin { get { return minRatingToJoin_; } }
    public bool HasMembersCount { get { return hasMembersCount; } }
    /// <summary>
    /// Returns 0 when HasMembersCount is false, so callers check the flag first to tell a missing
    /// count from a real count of 0.
    /// </summary>
    public int MembersCount { get { return membersCount_; } }
    public int LocaleId { get { return localeId_; } }
    public bool HasClanWarRating { get { return hasClanWarRating; } }
    public int ClanWarRating { get { return clanWarRating_; } }
    public bool HasMessageOfTheDay { get { return messageOfTheDay_ != null; } }
    public string MessageOfTheDay { get { return messageOfTheDay_; } }

    /// <summary>
    /// Fields 1, 3, 4, 7 and 9 are written unconditionally, so their zero or default values still
    /// appear on the wire. The rest depend on null checks or has-flags.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      output.WriteInt32(1, id_);
      if (name_ != null) { output.WriteString(2, name_); }
      output.WriteInt32(3, rating_);
      output.WriteEnum(4, (int) invitePolicy_, invitePolicy_);
      if (standard_ != null) { output.WriteMessage(5, standard_); }
      if (description_ != null) { output.WriteString(6, description_); }
      output.WriteInt32(7, minRatingToJoin_);
      if (hasMembersCount) { output.WriteInt32(8, membersCount_); }
      output.WriteInt32(9, localeId_);
      if (hasClanWarRating) { output.WriteInt32(10, clanWarRating_); }
      if (messageOfTheDay_ != null) { output.WriteString(11, messageOfTheDay_); }
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Mirrors each test in WriteTo. For example, a rating of 300 costs 3 bytes for field 3: one
    /// tag byte and two varint bytes, because 300 needs nine bits.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeInt32Size(1, id_);
      if (name_ != null) { size += pb::CodedOutputStream.ComputeStringSize(2, name_); }
      size += pb::CodedOutputStream.ComputeInt32Size(3, rating_);
      size += pb::CodedOutputStream.ComputeEnumSize(4, (int) invitePolicy_);
      if (standard_ != null) { size += pb::CodedOutputStream.ComputeMessageSize(5, standard_); }
      if (description_ != null) { size += pb::CodedOutputStream.ComputeStringSize(6, description_); }
      size += pb::CodedOutputStream.ComputeInt32Size(7, minRatingToJoin_);
      if (hasMembersCount) { size += pb::CodedOutputStream.ComputeInt32Size(8, membersCount_); }
      size += pb::CodedOutputStream.ComputeInt32Size(9, localeId_);
      if (hasClanWarRating) { size += pb::CodedOutputStream.ComputeInt32Size(10, clanWarRating_); }
      if (messageOfTheDay_ != null) { size += pb::CodedOutputStream.ComputeStringSize(11, messageOfTheDay_); }
      return size;
    }

    /// <summary>
    /// Uses the same constant hash as ClanEmblem, consistent with Equals below.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares every field in declaration order. Strings and the emblem go through object.Equals,
    /// so two nulls match and ClanEmblem.Equals decides whether two emblems are equal.
    /// </summary>
    public override bool Equals(object obj) {
      ClanInfo other = obj as ClanInfo;
      if (other == null) return false;
      if (!id_.Equals(other.id_)) return false;
      if (!object.Equals(name_, other.name_)) return false;
      if (!rating_.Equals(other.rating_)) return false;
      if (!invitePolicy_.Equals(other.invitePolicy_)) return false;
      if (!object.Equals(standard_, other.standard_)) return false;
      if (!object.Equals(description_, other.description_)) return false;
      if (!minRatingToJoin_.Equals(other.minRatingToJoin_)) return false;
      // A count of 5 on one side and no count on the other differs on the flag alone. When both
      // flags are clear, the stored values are ignored.
      if (hasMembersCount != other.hasMembersCount || hasMembersCount && !membersCount_.Equals(other.membersCount_)) return false;
      if (!localeId_.Equals(other.localeId_)) return false;
      if (hasClanWarRating != other.hasClanWarRating || hasClanWarRating && !clanWarRating_.Equals(other.clanWarRating_)) return false;
      if (!object.Equals(messageOfTheDay_, other.messageOfTheDay_)) return false;
      return true;
    }

    /// <summary>
    /// Prints each field under its wire name and skips those whose presence test fails, so absent
    /// optional fields never appear.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", true, id_, writer);
      PrintField("name", name_ != null, name_, writer);
      PrintField("rating", true, rating_, writer);
      PrintField("invite_policy", true, invitePolicy_, writer);
      PrintField("standard", standard_ != null, standard_, writer);
      PrintField("description", description_ != null, description_, writer);
      PrintField("min_rating_to_join", true, minRatingToJoin_, writer);
      PrintField("members_count", hasMembersCount, membersCount_, writer);
      PrintField("locale_id", true, localeId_, writer);
      PrintField("clan_war_rating", hasClanWarRating, clanWarRating_, writer);
      PrintField("message_of_the_day", messageOfTheDay_ != null, messageOfTheDay_, writer);
    }
  }
}

#endregion Designer generated code
