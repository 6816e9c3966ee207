/*
 * Describes the header of a client request as an immutable protocol buffer message that can carry
 * extensions: which operation it asks for, a number, an optional session id, a resend count and an
 * operation time. The static constructor touches SystemRequests so that type is initialised along
 * with this one. Parsing, WriteTo, CalcSerializedSize, Equals and PrintTo all walk the same five
 * fields in the same order. Only sessionId_ is optional, signalled by null, so any field added
 * must be handled the same way in all five places.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BaseRequest : pb::ExtendableMessageLite<BaseRequest> {
    private static readonly BaseRequest defaultInstance = new BaseRequest();
    /// <summary>
    /// Reading SystemRequests.Descriptor runs that class's static initialisation the first time
    /// BaseRequest is used, and the comparison result is discarded. Static field initialisers,
    /// including defaultInstance, run before this body.
    /// </summary>
    static BaseRequest() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemRequests.Descriptor, null);
    }

    /// <summary>
    /// PING is the default because the enum has no zero member; a parsed message with no field 1
    /// keeps PING.
    /// </summary>
    private global::Sh.ServerInteraction.BaseRequest.Types.Type type_ = global::Sh.ServerInteraction.BaseRequest.Types.Type.PING;
    private int number_;
    /// <summary>
    /// Null means absent: WriteTo, CalcSerializedSize and PrintTo skip it, whereas an empty string
    /// is still written as a two-byte field.
    /// </summary>
    private string sessionId_;
    private int resendCount_;
    private int operationTime_;

    private BaseRequest() {
    }

    public BaseRequest(
        global::Sh.ServerInteraction.BaseRequest.Types.Type type = global::Sh.ServerInteraction.BaseRequest.Types.Type.PING,
        int number = 0,
        string sessionId = null,
        int resendCount = 0,
        int operationTime = 0) {
      this.type_ = type;
      this.number_ = number;
      this.sessionId_ = sessionId;
      this.resendCount_ = resendCount;
      this.operationTime_ = operationTime;
    }

    /// <summary>
    /// Same tag loop as the other messages: 8, 16, 32 and 40 are varint fields 1, 2, 4 and 5, and
    /// 26 is field 3 as a length-delimited string. Tag 0 throws, an end-group tag stops reading,
    /// and anything else is handed to ParseUnknownField.
    /// </summary>
    public BaseRequest(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 8: { input.ReadEnum(ref type_); break; }
          case 16: { input.ReadInt32(out number_); break; }
          case 26: { input.ReadString(out sessionId_); break; }
          case 32: { input.ReadInt32(out resendCount_); break; }
          case 40: { input.ReadInt32(out operationTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BaseRequest(input, extensionRegistry);
    }

    public static BaseRequest DefaultInstance { get { return defaultInstance; } }
    public override BaseRequest DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Numbering runs from 1 to 70 and then jumps to 130 through 132. No member is zero, which is
      /// why PING serves as the field default.
      /// </summary>
      public enum Type {
        PING = 1,
        AUTHORIZE = 2,
        COMMANDS_PACK = 3,
        GET_CLIENT_VERSION_INFO = 4,
        SET_ACCOUNT_DATA = 5,
        SET_CHARACTER_NAME = 6,
        SET_OPEN_UDID = 7,
        SET_PUSH_NOTIFICATION_TOKEN = 8,
        SET_ADVERTISING_ID = 9,
        CLIENT_STATISTICS = 10,
        SET_TUTORIAL_STEP = 11,
        CHANGE_TUTORIAL_ASSISTANTS = 12,
        SET_UNIT_NAME = 13,
        TRAINING_COMPLETE = 14,
        GET_UNIT_TRAIN_RESULT = 15,
        GET_TRAVEL_MAP = 16,
        GET_PVP_POINT_INFO = 17,
        CHANGE_PVP_OPPONENT = 18,
        SCOUT_PLAYER = 19,
        GET_ACTIVE_SEASON_EVENT = 20,
        GET_TROPHY_STATE = 21,
        PUT_TROPHY_ON_PEDESTAL = 22,
        REMOVE_TROPHY_FROM_PEDESTAL = 23,
        BUY_TROPHY_PEDESTAL = 24,
        CLAIM_ALL_TROPHIES_GRADES = 25,
        GET_FULL_TOURNEY_INFO = 26,
        GET_TOURNEY_STATE = 27,
        GET_TOURNEY_SEASON_TOP = 28,
        GET_TOURNEY_CURRENT_SEASON = 29,
        GET_TOURNEY_SEASONS_HISTORY = 30,
        GET_TOURNEY_SHOP = 31,
        UPDATE_TOURNEY_SHOP_REPLACEABLE_GOODS = 32,
        BUY_TOURNEY_SHOP_GOOD = 33,
        START_TOURNEY = 34,
        LEAVE_TOURNEY = 35,
        ACCEPT_TOURNEY_FINISH = 36,
        ATTACK_TOURNEY_PARTICIPANT = 37,
        FIND_FRIENDS = 38,
        SEND_FRIEND_GIFT = 39,
        TAKE_FRIEND_GIFT = 40,
        RESERVE_FESTIVAL_REAL_PURCHASE_GOOD = 41,
        APPLY_NOTIFICATION = 42,
        COMPLETE_OFFER = 43,
        SET_RATE_ME_STATE = 44,
        SELECT_OFFER_REWARD = 45,
        GET_CLAN_WAR_SQUADS_IN_POINT = 46,
        OPEN_CHEST = 47,
        OPEN_PERIODIC_CHEST = 48,
        GET_CLAN_INFO = 49,
        JOIN_CLAN = 50,
        LEAVE_CLAN = 51,
        SEND_PRESENT = 52,
        REMOVE_PRESENT = 53,
        CLAIM_QUEST_REWARD = 54,
        CLAIM_CHAPTER_REWARD = 55,
        CLAIM_DAILY_QUEST_POINTS = 56,
        GET_QUEST_STATE = 57,
        OPEN_ADS_CHEST = 58,
        START_CRAFT = 59,
        COMPLETE_CRAFT = 60,
        SEND_CHAT_MESSAGE = 61,
        REQUEST_DONATE = 62,
        GET_PORTAL_STATE = 63,
        SET_CLAN_MESSAGE_OF_THE_DAY = 64,
        GET_FESTIVAL_CONTENT_STATE = 65,
        GO_TO_TRAVEL_POINT = 66,
        BUY_SHOP_GOOD = 67,
        BUY_PORTAL_SHOP_GOOD = 68,
        BUY_FESTIVAL_SHOP_GOOD = 69,
        BUY_CRUSADE_SHOP_GOOD = 70,
        GET_RATING_TOP = 130,
        GET_ATTACK_LOG = 131,
        FINISH_BATTLE = 132,
      }

    }
    #endregion

    public global::Sh.ServerInteraction.BaseRequest.Types.Type Type { get { return type_; } }
    public int Number { get { return number_; } }
    public string SessionId { get { return sessionId_; } }
    public int ResendCount { get { return resendCount_; } }
    public int OperationTime { get { return operationTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<BaseRequest>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteEnum(1, (int) type_, type_);
      output.WriteInt32(2, number_);
      // A session id of "abc" adds 5 bytes: one tag byte, one length byte and three UTF-8 bytes,
      // matching the size added in CalcSerializedSize.
      if (sessionId_ != null) { output.WriteString(3, sessionId_); }
      output.WriteInt32(4, resendCount_);
      output.WriteInt32(5, operationTime_);
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Recomputed on every SerializedSize read. Each condition here must match WriteTo exactly, or
    /// a caller relying on this size will see a different byte count than was written. A negative
    /// number_ costs eleven bytes, because a negative int32 is encoded as a ten-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, number_);
      if (sessionId_ != null) { size += pb::CodedOutputStream.ComputeStringSize(3, sessionId_); }
      size += pb::CodedOutputStream.ComputeInt32Size(4, resendCount_);
      size += pb::CodedOutputStream.ComputeInt32Size(5, operationTime_);
      size += ExtensionsSerializedSize;
      return size;
    }

    /// <summary>
    /// A constant hash keeps GetHashCode consistent with Equals, since equal messages always share
    /// 0.
    /// </summary>
    public override int GetHashCode() { return 0; }

    public override bool Equals(object obj) {
      BaseRequest other = obj as BaseRequest;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!number_.Equals(other.number_)) return false;
      // object.Equals treats two nulls as equal but null and an empty string as different,
      // matching how WriteTo tells them apart.
      if (!object.Equals(sessionId_, other.sessionId_)) return false;
      if (!resendCount_.Equals(other.resendCount_)) return false;
      if (!operationTime_.Equals(other.operationTime_)) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("number", true, number_, writer);
      // The second argument decides whether the field is printed, so a null session id is left out
      // of the text.
      PrintField("session_id", sessionId_ != null, sessionId_, writer);
      PrintField("resend_count", true, resendCount_, writer);
      PrintField("operation_time", true, operationTime_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
