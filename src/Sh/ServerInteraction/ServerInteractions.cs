/*
 * Defines immutable protocol-buffer-lite response messages and a static holder that binds the
 * tournament ones to BaseResponse as extensions numbered 601 to 607. Each message can be built
 * from plain values or parsed from a coded input stream by a constructor that switches on the raw
 * tag. Its WriteTo and CalcSerializedSize apply the same field numbers and the same presence
 * tests. A message's static constructor reads its holder's Descriptor field, which forces the
 * holder's static constructor to run and assign the Cmd extension fields. RegisterAllExtensions
 * then adds those extensions to a registry for use when a BaseResponse is parsed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Text;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {
  #region Messages
  /// <summary>
  /// Holds an optional bool at field 1 and a repeated int32 at field 2. The separate hasSuccess
  /// flag lets callers tell an explicit false apart from an absent field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SendPresentResultResponse : Google.ProtocolBuffers.GeneratedMessageLite<SendPresentResultResponse> {
    /// <summary>
    /// Assigned in the static constructor with success set to false, so the default instance
    /// reports HasSuccess as true.
    /// </summary>
    private static readonly SendPresentResultResponse defaultInstance;

    /// <summary>
    /// Field number under which this message is carried as a BaseResponse extension. The Cmd field
    /// is not assigned in this class and stays null until some other code sets it.
    /// </summary>
    public const int CmdFieldNumber = 124;
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.SendPresentResultResponse> Cmd;
    private readonly bool hasSuccess;
    private readonly bool success_;
    /// <summary>
    /// The value constructor and the end of the parse loop both substitute an empty collection when
    /// no list is given or read.
    /// </summary>
    private readonly ReadOnlyCollection<int> unAvailablePresents_;

    /// <summary>
    /// A null _success leaves hasSuccess and success_ both false. A non-null list is wrapped in a
    /// ReadOnlyCollection, which is a view over the caller's list rather than a copy, so later
    /// changes to that list show through this message.
    /// </summary>
    public SendPresentResultResponse(bool? _success, IList<int> _unAvailablePresents) {
      if (_success.HasValue) {
        this.success_ = _success.Value;
        this.hasSuccess = true;
      }
      // A null argument yields the shared empty collection from the library cache, so Count is 0
      // and no new allocation is made.
      this.unAvailablePresents_ = _unAvailablePresents == null ? Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<int>() : new ReadOnlyCollection<int>(_unAvailablePresents);
    }

    /// <summary>
    /// Reads tags until the stream reports none left. A tag packs the field number and the wire
    /// type as (field &lt;&lt; 3) | wireType.
    /// </summary>
    public SendPresentResultResponse(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      uint tag;
      while (input.ReadTag(out tag)) {
        switch(tag) {
          // Tag 0 has no field number, so it is rejected as malformed input instead of being
          // skipped.
          case 0: {
            throw Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
          }
          // The position of default in a C# switch has no effect, so this branch handles only tags
          // that match none of the listed cases.
          default: {
            // An end-group tag ends this message when it is embedded as a group, so parsing
            // returns here without reading any further tags.
            if (Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
              input.CheckLastTagZero();
              return;
            }
            // Tags that are neither field 1 nor field 2 go to the base class, which uses the
            // registry to recognise extensions.
            ParseUnknownField(input, extensionRegistry, tag);
            break;
          }
          // Tag 8 is field 1 with the varint wire type ((1 << 3) | 0). ReadBool's return value
          // becomes the presence flag.
          case 8: {
            this.hasSuccess = input.ReadBool(out success_);
            break;
          } 
          // Field 2 can arrive in two forms: as tag 16, a varint element with its own tag, or as
          // tag 18 ((2 << 3) | 2), a length-delimited run. Both forms are handed to ReadInt32Array
          // along with the tag.
          case 16:
          case 18: {
            this.unAvailablePresents_ = input.ReadInt32Array(tag);
            break;
          }
        }
      }
      // Field 2 was never seen in the stream, so an empty list stands in for it and later Count
      // calls have something to work on.
      if(this.unAvailablePresents_ == null)
      {
      	this.unAvailablePresents_ = Google.ProtocolBuffers.ReadOnlyCollectionsCache.Get<int>();
      }
      input.CheckLastTagZero();
    }

    /// <summary>
    /// The value (false, null) is a non-null bool?, so the default instance reports HasSuccess
    /// true, Success false and an empty list. The ReferenceEquals result is discarded; reading the
    /// static field only forces SystemResponses to initialise.
    /// </summary>
    static SendPresentResultResponse() {
      defaultInstance = new SendPresentResultResponse(false, null);
      object.ReferenceEquals(global::Sh.ServerInteraction.SystemResponses.Descriptor, null);
    }

    /// <summary>
    /// Builds a fresh instance by running the parsing constructor above on the given stream and
    /// registry.
    /// </summary>
    public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
      return new Sh.ServerInteraction.SendPresentResultResponse(input, extensionRegistry);
    }
      
    public static SendPresentResultResponse DefaultInstance {
      get { return defaultInstance; }
    }

    public override SendPresentResultResponse DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    public bool HasSuccess {
      get { return hasSuccess; }
    }

    public bool Success {
      get { return success_; }
    }

    /// <summary>
    /// Tests only Count, never null, so it relies on the constructors having set a collection.
    /// </summary>
    public bool UnAvailablePresentsNullOrEmpty {
      get { return unAvailablePresents_.Count == 0; }
    }

    public ReadOnlyCollection<int> UnAvailablePresentsList {
      get { return unAvailablePresents_; }
    }

    /// <summary>
    /// Writes field 1 only when it is present and field 2 only when the list has elements. The
    /// ascending order 1 then 2 matches the order CalcSerializedSize counts in.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
      CalcSerializedSize();
      if (HasSuccess) {
        output.WriteBool(1, Success);
      }
      if (unAvailablePresents_ != null && unAvailablePresents_.Count > 0) {
        output.WriteInt32Array(2, unAvailablePresents_);
      }
    }

    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }   

    /// <summary>
    /// Example: with Success set to true and the list [1, 300], the bool costs 2 bytes (tag plus
    /// value). The elements cost 1 + 2 = 3 bytes and their tags add 2 more, for a total of 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = 0;
      if (HasSuccess) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(1, Success);
      }
      {
        int dataSize = 0;
        foreach (int element in UnAvailablePresentsList) {
          dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element, because field 2's varint tag value 16 fits in a single
        // byte.
        size += 1 * unAvailablePresents_.Count;
      }
      return size;
    }

    /// <summary>
    /// A constant hash stays consistent with Equals whichever fields are set, though every instance
    /// then shares one hash value.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }
    public override bool Equals(object obj) {
      SendPresentResultResponse other = obj as SendPresentResultResponse;
      if (other == null) {
        return false;
      }
      // The two values are compared only when both messages have the field. When neither has it,
      // the stored bools are ignored.
      if (hasSuccess != other.hasSuccess || (hasSuccess && !success_.Equals(other.success_))) return false;
      // When both messages share the same list reference, the element comparison is skipped.
      // Otherwise the counts and then the elements must match in order, so [3, 7] and [7, 3] are
      // unequal.
      if (this.unAvailablePresents_ != other.unAvailablePresents_) {
        if(this.unAvailablePresents_.Count != other.unAvailablePresents_.Count)
        {
          return false;
        }
        for(int i=0; i<this.unAvailablePresents_.Count;++i)
        {
          if(this.unAvailablePresents_[i] != other.unAvailablePresents_[i])
          {
            return false;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// The list overload of PrintField takes no presence flag, while success is printed under
    /// hasSuccess.
    /// </summary>
    public override void PrintTo(StringBuilder writer) {
      PrintField("success", hasSuccess, success_, writer);
      PrintField("unAvailablePresents", unAvailablePresents_, writer);
    }
  }

  #endregion

}

#region Messages

namespace Sh.ServerInteraction 
{
    #region Messages

    /// <summary>
    /// Static holder whose static constructor creates the extension objects for the tournament
    /// responses and stores them in each class's Cmd field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class TourneyResponses {
        /// <summary>
        /// Always null. It exists so the message classes have a static member to read, and reading
        /// it triggers this class's static constructor.
        /// </summary>
        internal static readonly object Descriptor;

        /// <summary>
        /// Each extension binds one message type to BaseResponse under the numbers 601 to 607 as a
        /// Message field. Reading a class's DefaultInstance here first runs that class's static
        /// constructor, which reads Descriptor back. On the same thread C# lets that nested read
        /// proceed and see null, which is the field's value anyway.
        /// </summary>
        static TourneyResponses() {
            Descriptor = null;
            FullTourneyInfoResponse.Cmd = new Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.FullTourneyInfoResponse>("Sh.ServerInteraction.FullTourneyInfoResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.FullTourneyInfoResponse.DefaultInstance, null, 601, Google.ProtocolBuffers.Descriptors.FieldType.Message);
            TourneyStateResponse.Cmd = new Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneyStateResponse>("Sh.ServerInteraction.TourneyStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TourneyStateResponse.DefaultInstance, null, 602, Google.ProtocolBuffers.Descriptors.FieldType.Message);
            TourneySeasonTopResponse.Cmd = new Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneySeasonTopResponse>("Sh.ServerInteraction.TourneySeasonTopResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TourneySeasonTopResponse.DefaultInstance, null, 603, Google.ProtocolBuffers.Descriptors.FieldType.Message);
            TourneyCurrentSeasonResponse.Cmd = new Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneyCurrentSeasonResponse>("Sh.ServerInteraction.TourneyCurrentSeasonResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TourneyCurrentSeasonResponse.DefaultInstance, null, 604, Google.ProtocolBuffers.Descriptors.FieldType.Message);
            TourneySeasonsHistoryResponse.Cmd = new Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneySeasonsHistoryResponse>("Sh.ServerInteraction.TourneySeasonsHistoryResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TourneySeasonsHistoryResponse.DefaultInstance, null, 605, Google.ProtocolBuffers.Descriptors.FieldType.Message);
            TourneyBattleResponse.Cmd = new Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneyBattleResponse>("Sh.ServerInteraction.TourneyBattleResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TourneyBattleResponse.DefaultInstance, null, 606, Google.ProtocolBuffers.Descriptors.FieldType.Message);
            TourneyShopResponse.Cmd = new Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneyShopResponse>("Sh.ServerInteraction.TourneyShopResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.TourneyShopResponse.DefaultInstance, null, 607, Google.ProtocolBuffers.Descriptors.FieldType.Message);
        }

        /// <summary>
        /// Calling this static method first runs the static constructor above, so every Cmd is
        /// assigned before it is added. A registry that lacks these extensions leaves numbers 601
        /// to 607 as unknown fields when a BaseResponse is parsed.
        /// </summary>
        public static void RegisterAllExtensions(Google.ProtocolBuffers.ExtensionRegistry registry) {
            registry.Add(global::Sh.ServerInteraction.FullTourneyInfoResponse.Cmd);
            registry.Add(global::Sh.ServerInteraction.TourneyStateResponse.Cmd);
            registry.Add(global::Sh.ServerInteraction.TourneySeasonTopResponse.Cmd);
            registry.Add(global::Sh.ServerInteraction.TourneyCurrentSeasonResponse.Cmd);
            registry.Add(global::Sh.ServerInteraction.TourneySeasonsHistoryResponse.Cmd);
            registry.Add(global::Sh.ServerInteraction.TourneyBattleResponse.Cmd);
            registry.Add(global::Sh.ServerInteraction.TourneyShopResponse.Cmd);
        }
    }

    /// <summary>
    /// Has four optional fields at numbers 1, 2, 4 and 5. Number 3 has no case, so tag 26 is passed
    /// on as an unknown field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class FullTourneyInfoResponse : Google.ProtocolBuffers.GeneratedMessageLite<FullTourneyInfoResponse> {
        /// <summary>
        /// Built in the static constructor with every message field null and IsNewRewardsOn false
        /// but marked present.
        /// </summary>
        private static readonly FullTourneyInfoResponse defaultInstance;

        /// <summary>
        /// Must match the 601 passed for this type in TourneyResponses.
        /// </summary>
        public const int CmdFieldNumber = 601;
        public static Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.FullTourneyInfoResponse> Cmd;
        private readonly global::Sh.ServerInteraction.TourneyState playerTourneyState_;
        private readonly global::Sh.ServerInteraction.CurrentTourneySeasonInfo currentSeasonInfo_;
        private readonly global::Sh.ServerInteraction.TourneyShopEntry shopEntry_;
        private readonly bool hasIsNewRewardsOn;
        private readonly bool isNewRewardsOn_;
        private FullTourneyInfoResponse() { }

        /// <summary>
        /// A null message argument means the field is absent and is omitted when writing. A null
        /// _isNewRewardsOn leaves hasIsNewRewardsOn false.
        /// </summary>
        public FullTourneyInfoResponse(global::Sh.ServerInteraction.TourneyState _playerTourneyState, global::Sh.ServerInteraction.CurrentTourneySeasonInfo _currentSeasonInfo, global::Sh.ServerInteraction.TourneyShopEntry _shopEntry, bool? _isNewRewardsOn) {
            this.playerTourneyState_ = _playerTourneyState;
            this.currentSeasonInfo_ = _currentSeasonInfo;
            this.shopEntry_ = _shopEntry;
            if (_isNewRewardsOn.HasValue)
            {
                this.isNewRewardsOn_ = _isNewRewardsOn.Value;
                this.hasIsNewRewardsOn = true;
            }
        }

        /// <summary>
        /// Same tag loop as the other messages. A field that appears twice keeps the value read
        /// last.
        /// </summary>
        public FullTourneyInfoResponse(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            uint tag;
            while (input.ReadTag(out tag)) {
                switch(tag) {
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
                    // Tag 10 is field 1 with the length-delimited wire type ((1 << 3) | 2), read
                    // as a nested TourneyState.
                    case 10: {
                        this.playerTourneyState_ = input.ReadMessage(global::Sh.ServerInteraction.TourneyState.DefaultInstance, extensionRegistry);
                        break;
                    }
                    // Tag 18 is field 2 with the length-delimited wire type, read as a nested
                    // CurrentTourneySeasonInfo.
                    case 18: {
                        this.currentSeasonInfo_ = input.ReadMessage(global::Sh.ServerInteraction.CurrentTourneySeasonInfo.DefaultInstance, extensionRegistry);
                        break;
                    }
                    // Tag 34 is field 4 ((4 << 3) | 2).
                    case 34: {
                        this.shopEntry_ = input.ReadMessage(global::Sh.ServerInteraction.TourneyShopEntry.DefaultInstance, extensionRegistry);
                        break;
                    }
                    // Tag 40 is field 5 with the varint wire type ((5 << 3) | 0). ReadBool's
                    // return value sets the presence flag.
                    case 40: {
                        this.hasIsNewRewardsOn = input.ReadBool(out isNewRewardsOn_);
                        break;
                    }
                }
            }
            input.CheckLastTagZero();
        }

        static FullTourneyInfoResponse() {
            // Passing false rather than null marks isNewRewardsOn as present on the default
            // instance.
            defaultInstance = new FullTourneyInfoResponse(null, null, null, false);
            object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
        }

        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return new Sh.ServerInteraction.FullTourneyInfoResponse(input, extensionRegistry);
        }
          
        public static FullTourneyInfoResponse DefaultInstance {
            get { return defaultInstance; }
        }

        public override FullTourneyInfoResponse DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        public global::Sh.ServerInteraction.TourneyState PlayerTourneyState {
            get { return playerTourneyState_; }
        }

        public global::Sh.ServerInteraction.CurrentTourneySeasonInfo CurrentSeasonInfo {
            get { return currentSeasonInfo_; }
        }

        /// <summary>
        /// Presence is derived from null. PlayerTourneyState and CurrentSeasonInfo have no Has
        /// property, so callers must compare them with null.
        /// </summary>
        public bool HasShopEntry {
            get { return shopEntry_ != null; }
        }

        public global::Sh.ServerInteraction.TourneyShopEntry ShopEntry {
            get { return shopEntry_; }
        }

        public bool HasIsNewRewardsOn {
            get { return hasIsNewRewardsOn; }
        }

        public bool IsNewRewardsOn {
            get { return isNewRewardsOn_; }
        }

        /// <summary>
        /// Writes only the fields that are present, in ascending field order 1, 2, 4, 5, the same
        /// order CalcSerializedSize counts in.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            CalcSerializedSize();
            if (playerTourneyState_ != null) {
                output.WriteMessage(1, PlayerTourneyState);
            }
            if (currentSeasonInfo_ != null) {
                output.WriteMessage(2, CurrentSeasonInfo);
            }
            if (shopEntry_ != null) {
                output.WriteMessage(4, ShopEntry);
            }
            if (HasIsNewRewardsOn) {
                output.WriteBool(5, IsNewRewardsOn);
            }
        }

        public override int SerializedSize {
            get { return CalcSerializedSize(); }
        }
        /// <summary>
        /// Example: with only IsNewRewardsOn set, the size is 2 bytes. Each nested message adds one
        /// tag byte, a varint holding its length, and its own serialized size.
        /// </summary>
        private int CalcSerializedSize() {
            int size = 0;
            if (playerTourneyState_ != null) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, PlayerTourneyState);
            }
            if (currentSeasonInfo_ != null) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, CurrentSeasonInfo);
            }
            if (shopEntry_ != null) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(4, ShopEntry);
            }
            if (HasIsNewRewardsOn) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeBoolSize(5, IsNewRewardsOn);
            }
            return size;
        }

        public override int GetHashCode() {
            return 0;
        }
        public override bool Equals(object obj) {
            FullTourneyInfoResponse other = obj as FullTourneyInfoResponse;
            if (other == null) {
                return false;
            }
            // Two null fields count as equal. A null field against a non-null one is unequal.
            // Otherwise the comparison is delegated to the nested message's Equals.
            if (playerTourneyState_ == null && other.playerTourneyState_ != null || playerTourneyState_ != null && !playerTourneyState_.Equals(other.playerTourneyState_)) return false;
            if (currentSeasonInfo_ == null && other.currentSeasonInfo_ != null || currentSeasonInfo_ != null && !currentSeasonInfo_.Equals(other.currentSeasonInfo_)) return false;
            if (shopEntry_ == null && other.shopEntry_ != null || shopEntry_ != null && !shopEntry_.Equals(other.shopEntry_)) return false;
            // The bool values are compared only when both messages have the field present.
            if (hasIsNewRewardsOn != other.hasIsNewRewardsOn || (hasIsNewRewardsOn && !isNewRewardsOn_.Equals(other.isNewRewardsOn_))) return false;
            return true;
        }

        public override void PrintTo(StringBuilder writer) {
            // The first two fields are printed with a true flag even when null, while shopEntry
            // and isNewRewardsOn use their real presence tests.
            PrintField("playerTourneyState", true, playerTourneyState_, writer);
            PrintField("currentSeasonInfo", true, currentSeasonInfo_, writer);
            PrintField("shopEntry", shopEntry_ != null, shopEntry_, writer);
            PrintField("isNewRewardsOn", hasIsNewRewardsOn, isNewRewardsOn_, writer);
        }
    }

    /// <summary>
    /// Carries one optional TourneyState at field 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TourneyStateResponse : Google.ProtocolBuffers.GeneratedMessageLite<TourneyStateResponse> {
        /// <summary>
        /// This initializer uses the private constructor, so the default instance has a null player
        /// state. It runs before the body of the static constructor.
        /// </summary>
        private static readonly TourneyStateResponse defaultInstance = new TourneyStateResponse();

        public const int CmdFieldNumber = 602;
        public static Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneyStateResponse> Cmd;
        private readonly global::Sh.ServerInteraction.TourneyState playerTourneyState_;
        private TourneyStateResponse() { }
        public TourneyStateResponse(global::Sh.ServerInteraction.TourneyState _playerTourneyState) {
            this.playerTourneyState_ = _playerTourneyState;
        }

        /// <summary>
        /// Reads only tag 10, field 1 length-delimited. Every other tag goes to the default branch.
        /// </summary>
        public TourneyStateResponse(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            uint tag;
            while (input.ReadTag(out tag)) {
                switch(tag) {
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
                    case 10: {
                        this.playerTourneyState_ = input.ReadMessage(global::Sh.ServerInteraction.TourneyState.DefaultInstance, extensionRegistry);
                        break;
                    }
                }
            }
            input.CheckLastTagZero();
        }

        /// <summary>
        /// Its only effect is to make TourneyResponses initialise, which assigns this class's Cmd.
        /// </summary>
        static TourneyStateResponse() {
            object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
        }

        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return new Sh.ServerInteraction.TourneyStateResponse(input, extensionRegistry);
        }
          
        public static TourneyStateResponse DefaultInstance {
            get { return defaultInstance; }
        }

        public override TourneyStateResponse DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        public global::Sh.ServerInteraction.TourneyState PlayerTourneyState {
            get { return playerTourneyState_; }
        }

        /// <summary>
        /// When the field is null nothing is written, so such a message serialises to zero bytes,
        /// matching the size of 0 that CalcSerializedSize reports.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            CalcSerializedSize();
            if (playerTourneyState_ != null) {
                output.WriteMessage(1, PlayerTourneyState);
            }
        }

        public override int SerializedSize {
            get { return CalcSerializedSize(); }
        }
        private int CalcSerializedSize() {
            int size = 0;
            if (playerTourneyState_ != null) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, PlayerTourneyState);
            }
            return size;
        }

        public override int GetHashCode() {
            return 0;
        }
        public override bool Equals(object obj) {
            TourneyStateResponse other = obj as TourneyStateResponse;
            if (other == null) {
                return false;
            }
            // Null fields on both sides count as equal. A non-null field is compared through the
            // nested message's Equals.
            if (playerTourneyState_ == null && other.playerTourneyState_ != null || playerTourneyState_ != null && !playerTourneyState_.Equals(other.playerTourneyState_)) return false;
            return true;
        }

        public override void PrintTo(StringBuilder writer) {
            PrintField("playerTourneyState", true, playerTourneyState_, writer);
        }
    }

    /// <summary>
    /// SeasonNumber is a plain int with no presence flag, so it is always written, even as 0.
    /// Leaders is optional and present when non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TourneySeasonTopResponse : Google.ProtocolBuffers.GeneratedMessageLite<TourneySeasonTopResponse> {
        /// <summary>
        /// The private constructor leaves seasonNumber at 0 and leaders null.
        /// </summary>
        private static readonly TourneySeasonTopResponse defaultInstance = new TourneySeasonTopResponse();

        public const int CmdFieldNumber = 603;
        public static Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneySeasonTopResponse> Cmd;
        private readonly int seasonNumber_;
        private readonly global::Sh.ServerInteraction.TourneySeasonLeaders leaders_;
        private TourneySeasonTopResponse() { }
        /// <summary>
        /// Any int is accepted, including 0 and negative numbers, and is stored as given.
        /// </summary>
        public TourneySeasonTopResponse(int _seasonNumber, global::Sh.ServerInteraction.TourneySeasonLeaders _leaders) {
            this.seasonNumber_ = _seasonNumber;
            this.leaders_ = _leaders;
        }

        public TourneySeasonTopResponse(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            uint tag;
            while (input.ReadTag(out tag)) {
                switch(tag) {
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
                    // Tag 8 is field 1 varint. ReadInt32's return value is ignored, so the number
                    // stays 0 when the field is absent.
                    case 8: {
                        input.ReadInt32(out seasonNumber_);
                        break;
                    }
                    // Tag 18 is field 2 length-delimited, read as nested TourneySeasonLeaders.
                    case 18: {
                        this.leaders_ = input.ReadMessage(global::Sh.ServerInteraction.TourneySeasonLeaders.DefaultInstance, extensionRegistry);
                        break;
                    }
                }
            }
            input.CheckLastTagZero();
        }

        static TourneySeasonTopResponse() {
            object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
        }

        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return new Sh.ServerInteraction.TourneySeasonTopResponse(input, extensionRegistry);
        }
          
        public static TourneySeasonTopResponse DefaultInstance {
            get { return defaultInstance; }
        }

        public override TourneySeasonTopResponse DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        public int SeasonNumber {
            get { return seasonNumber_; }
        }

        public bool HasLeaders {
            get { return leaders_ != null; }
        }

        public global::Sh.ServerInteraction.TourneySeasonLeaders Leaders {
            get { return leaders_; }
        }

        /// <summary>
        /// Field 1 is written unconditionally, which differs from the optional fields elsewhere in
        /// this file.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            CalcSerializedSize();
            output.WriteInt32(1, SeasonNumber);
            if (leaders_ != null) {
                output.WriteMessage(2, Leaders);
            }
        }

        public override int SerializedSize {
            get { return CalcSerializedSize(); }
        }
        /// <summary>
        /// Example: SeasonNumber 5 costs 2 bytes and 300 costs 3. A negative number is
        /// sign-extended to a 10-byte varint, so it costs 11 bytes.
        /// </summary>
        private int CalcSerializedSize() {
            int size = 0;
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, SeasonNumber);
            if (leaders_ != null) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(2, Leaders);
            }
            return size;
        }

        public override int GetHashCode() {
            return 0;
        }
        public override bool Equals(object obj) {
            TourneySeasonTopResponse other = obj as TourneySeasonTopResponse;
            if (other == null) {
                return false;
            }
            // Plain value comparison, since there is no presence flag to check.
            if (seasonNumber_ != other.seasonNumber_) return false;
            if (leaders_ == null && other.leaders_ != null || leaders_ != null && !leaders_.Equals(other.leaders_)) return false;
            return true;
        }

        public override void PrintTo(StringBuilder writer) {
            // SeasonNumber is printed with a true flag because it is always considered present.
            PrintField("seasonNumber", true, seasonNumber_, writer);
            PrintField("leaders", leaders_ != null, leaders_, writer);
        }
    }

    /// <summary>
    /// Carries one optional CurrentTourneySeasonInfo at field 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TourneyCurrentSeasonResponse : Google.ProtocolBuffers.GeneratedMessageLite<TourneyCurrentSeasonResponse> {
        /// <summary>
        /// The default instance has a null season info, so it writes nothing and has size 0.
        /// </summary>
        private static readonly TourneyCurrentSeasonResponse defaultInstance = new TourneyCurrentSeasonResponse();

        public const int CmdFieldNumber = 604;
        public static Google.ProtocolBuffers.GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.TourneyCurrentSeasonResponse> Cmd;
        private readonly global::Sh.ServerInteraction.CurrentTourneySeasonInfo currentSeasonInfo_;
        private TourneyCurrentSeasonResponse() { }

        /// <summary>
        /// Passing null gives a message that omits field 1.
        /// </summary>
        public TourneyCurrentSeasonResponse(global::Sh.ServerInteraction.CurrentTourneySeasonInfo _currentSeasonInfo) {
            this.currentSeasonInfo_ = _currentSeasonInfo;
        }

        public TourneyCurrentSeasonResponse(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            uint tag;
            while (input.ReadTag(out tag)) {
                switch(tag) {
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
                    // Tag 10 is field 1 length-delimited.
                    case 10: {
                        this.currentSeasonInfo_ = input.ReadMessage(global::Sh.ServerInteraction.CurrentTourneySeasonInfo.DefaultInstance, extensionRegistry);
                        break;
                    }
                }
            }
            input.CheckLastTagZero();
        }

        /// <summary>
        /// Reading Descriptor makes TourneyResponses run its static constructor, which assigns this
        /// class's Cmd under number 604.
        /// </summary>
        static TourneyCurrentSeasonResponse() {
            object.ReferenceEquals(global::Sh.ServerInteraction.TourneyResponses.Descriptor, null);
        }

        public override Google.ProtocolBuffers.IMessageLite Create(Google.ProtocolBuffers.ICodedInputStream input, Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return new Sh.ServerInteraction.TourneyCurrentSeasonResponse(input, extensionRegistry);
        }
          
        public static TourneyCurrentSeasonResponse DefaultInstance {
            get { return defaultInstance; }
        }

        public override TourneyCurrentSeasonResponse DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        public global::Sh.ServerInteraction.CurrentTourneySeasonInfo CurrentSeasonInfo {
            get { return currentSeasonInfo_; }
        }

        /// <summary>
        /// Writes field 1 only when it is non-null, the same test CalcSerializedSize applies.
        /// </summary>
        public override void WriteTo(Google.ProtocolBuffers.ICodedOutputStream output) {
            CalcSerializedSize();
            if (currentSeasonInfo_ != null) {
                output.WriteMessage(1, CurrentSeasonInfo);
            }
        }

        public override int SerializedSize {
            get { return CalcSerializedSize(); }
        }
        private int CalcSerializedSize() {
            int size = 0;
            if (currentSeasonInfo_ != null) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, CurrentSeasonInfo);
            }
            return size;
        }

        public override int GetHashCode() {
            return 0;
        }
        public override bool Equals(object obj) {
            TourneyCurrentSeasonResponse other = obj as TourneyCurrentSeasonResponse;
            if (other == null) {
                return false;
            }
            // Two nulls count as equal. Otherwise the comparison is delegated to
            // CurrentTourneySeasonInfo.Equals when this side is non-null.
            if (currentSeasonInfo_ == null && other.currentSeasonInfo_ != null || currentSeasonInfo_ != null && !currentSeasonInfo_.Equals(other.currentSeasonInfo_)) return false;
            return true;
        }

        public override void PrintTo(StringBuilder writer) {
            // Passes true as the presence flag even when the field is null.
            PrintField("currentSeasonInfo", true, currentSeasonInfo_, writer);
        }
    }

    #endregion

}

#endregion
