/*
 * Carries the header of a server reply as an immutable protocol buffer message: a reply kind from
 * the nested Type enum, a number and the server time. Extensions can carry more, and
 * BattleChanges, for one, declares an extension on this type. The stream constructor, WriteTo,
 * CalcSerializedSize, Equals and PrintTo all cover the same three always-present fields. The
 * static constructor makes sure SystemResponses is initialised together with this class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using sco = global::System.Collections.ObjectModel;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BaseResponse : pb::ExtendableMessageLite<BaseResponse> {
    private static readonly BaseResponse defaultInstance = new BaseResponse();
    /// <summary>
    /// Reading SystemResponses.Descriptor triggers that type's static initialisation; the value
    /// itself is thrown away.
    /// </summary>
    static BaseResponse() {
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemResponses.Descriptor, null);
    }

    /// <summary>
    /// STATUS is the default because the enum starts at 1; a message without field 1 reads back as
    /// STATUS.
    /// </summary>
    private global::Sh.ServerInteraction.BaseResponse.Types.Type type_ = global::Sh.ServerInteraction.BaseResponse.Types.Type.STATUS;
    private int number_;
    private int serverTime_;

    private BaseResponse() {
    }

    public BaseResponse(
        global::Sh.ServerInteraction.BaseResponse.Types.Type type = global::Sh.ServerInteraction.BaseResponse.Types.Type.STATUS,
        int number = 0,
        int serverTime = 0) {
      this.type_ = type;
      this.number_ = number;
      this.serverTime_ = serverTime;
    }

    /// <summary>
    /// Tags 8, 16 and 24 are varint fields 1, 2 and 3, and when a tag repeats the last value read
    /// wins. Tag 0 throws, and an end-group tag ends this message early.
    /// </summary>
    public BaseResponse(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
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
          case 24: { input.ReadInt32(out serverTime_); break; }
        }
      }
    }

    public override pb::IMessageLite Create(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return new BaseResponse(input, extensionRegistry);
    }

    public static BaseResponse DefaultInstance { get { return defaultInstance; } }
    public override BaseResponse DefaultInstanceForType { get { return DefaultInstance; } }

    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Type {
        STATUS = 1,
        ERROR = 2,
        SUPER_EVENT_RESPONSE = 3,
        COMMANDS_PACK = 4,
        TRAVEL_MAP = 5,
        INVASION = 6,
        PVP_POINT_INFO = 7,
        SCOUT_PLAYER = 8,
        ACTIVE_SEASON_EVENT = 9,
        SERVER_STOP_PLANNED = 10,
        FULL_TOURNEY_INFO = 11,
        TOURNEY_STATE = 12,
        TOURNEY_SEASON_TOP = 13,
        TOURNEY_CURRENT_SEASON = 14,
        TOURNEY_SEASONS_HISTORY = 15,
        TOURNEY_SHOP = 16,
        UNIT_TRAIN_RESULT = 17,
        TRAINING_COMPLETE = 18,
        TROPHY_STATE = 19,
        TROPHY_CHANGES = 20,
        TUTORIAL_STATE = 21,
        TUTORIAL_STEP_REWARD = 22,
        TUTORIAL_ASSISTANTS_STATE = 23,
        SHOW_WINDOW = 24,
        FIND_FRIENDS = 25,
        GIFTS_STATE = 26,
        NEW_GIFT_WAS_DELIVERED = 27,
        RATE_ME_STATE = 28,
        QUEST_STATE = 29,
        NEW_DEFENDS = 30,
        NOTIFICATION = 31,
        CAPTCHA_STATE = 32,
        FESTIVAL_CONTENT_STATE = 33,
      }

    }
    #endregion

    public global::Sh.ServerInteraction.BaseResponse.Types.Type Type { get { return type_; } }
    public int Number { get { return number_; } }
    public int ServerTime { get { return serverTime_; } }

    public override void WriteTo(pb::ICodedOutputStream output) {
      pb::ExtendableMessageLite<BaseResponse>.ExtensionWriter extensionWriter = CreateExtensionWriter(this);
      output.WriteEnum(1, (int) type_, type_);
      output.WriteInt32(2, number_);
      output.WriteInt32(3, serverTime_);
      // Extensions are written after the three fixed fields; the bound passed covers every legal
      // field number.
      extensionWriter.WriteUntil(536870912, output);
    }

    public override int SerializedSize { get { return CalcSerializedSize(); } }

    /// <summary>
    /// Mirrors WriteTo byte for byte: type STATUS, number 3 and serverTime 1000 give 2 + 2 + 3 = 7
    /// bytes before extensions, since 1000 needs a two-byte varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      size += pb::CodedOutputStream.ComputeEnumSize(1, (int) type_);
      size += pb::CodedOutputStream.ComputeInt32Size(2, number_);
      size += pb::CodedOutputStream.ComputeInt32Size(3, serverTime_);
      size += ExtensionsSerializedSize;
      return size;
    }

    /// <summary>
    /// Returns 0 for every instance, which stays consistent with the field-by-field Equals.
    /// </summary>
    public override int GetHashCode() { return 0; }

    /// <summary>
    /// Compares type, number and server time in that order, returning at the first mismatch, and
    /// leaves the final result to base.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      BaseResponse other = obj as BaseResponse;
      if (other == null) return false;
      if (!type_.Equals(other.type_)) return false;
      if (!number_.Equals(other.number_)) return false;
      if (!serverTime_.Equals(other.serverTime_)) return false;
      return base.Equals(other);
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", true, type_, writer);
      PrintField("number", true, number_, writer);
      PrintField("server_time", true, serverTime_, writer);
      base.PrintTo(writer);
    }
  }
}

#endregion Designer generated code
