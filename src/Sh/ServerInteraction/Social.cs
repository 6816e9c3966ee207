/*
 * Builds and registers the protobuf lite extension handles that attach message classes to four
 * container messages. The containers are BaseRequest and BaseResponse (command fields from 801),
 * BaseClanEvent (event fields 100 to 112) and ChatMsgBody (body fields 100 to 108). The static
 * constructor creates each handle and stores it in a public static field of the message class it
 * describes. Each of those classes reads Descriptor in its own static constructor only to force
 * this constructor to run first. RegisterAllExtensions copies every handle into a caller's
 * ExtensionRegistry, and this must happen before containers are parsed if their extension fields
 * are to be recognised rather than kept as unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  /// <summary>
  /// Has no instances and no state of its own. All its work happens in the static constructor and
  /// in RegisterAllExtensions, and the only state it shares is the extension fields it assigns in
  /// other classes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Social {
    #region Extension registration
    /// <summary>
    /// Social has an explicit static constructor, so calling this method runs that constructor
    /// first if it has not run yet, and every field read below is already assigned. Each handle is
    /// registered by its containing type and field number. Numbers never repeat within one
    /// container, so no two handles here compete for the same slot.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      // Commands 801 to 804 appear in both a request and a response form with the same numbers.
      // They do not clash because one set extends BaseRequest and the other extends BaseResponse.
      registry.Add(global::Sh.ServerInteraction.FindFriendsRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.FindFriendsResponse.Cmd);
      // SendFriendGiftRequest and TakeFriendGiftRequest use BaseRequest 802 and 803. The next two
      // lines register the BaseResponse handles that use 802 and 803.
      registry.Add(global::Sh.ServerInteraction.SendFriendGiftRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.TakeFriendGiftRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.GiftsStateResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.NewGiftWasDeliveredResponse.Cmd);
      // The ClanWar point request and response close the first block at 804, one in each
      // container.
      registry.Add(global::Sh.ServerInteraction.ClanWarSquadsInPointRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Cmd);
      // Event handles fill BaseClanEvent fields 100 to 112 in the order listed, from
      // DonateBidEvent at 100 to GiveOutClanWarRewardEvent at 112.
      registry.Add(global::Sh.ServerInteraction.DonateBidEvent.Event);
      registry.Add(global::Sh.ServerInteraction.ClanGiftEvent.Event);
      registry.Add(global::Sh.ServerInteraction.JoinRequestDispatchedEvent.Event);
      registry.Add(global::Sh.ServerInteraction.JoinRequestEvent.Event);
      registry.Add(global::Sh.ServerInteraction.ClanMessageEvent.Event);
      registry.Add(global::Sh.ServerInteraction.RoleChangedEvent.Event);
      registry.Add(global::Sh.ServerInteraction.MembersChangedEvent.Event);
      registry.Add(global::Sh.ServerInteraction.DuelBidEvent.Event);
      registry.Add(global::Sh.ServerInteraction.DuelBidCanceledEvent.Event);
      registry.Add(global::Sh.ServerInteraction.DuelResultEvent.Event);
      registry.Add(global::Sh.ServerInteraction.StartSearchingForClanWarEvent.Event);
      registry.Add(global::Sh.ServerInteraction.CancelSearchingForClanWarEvent.Event);
      registry.Add(global::Sh.ServerInteraction.GiveOutClanWarRewardEvent.Event);
      // Chat bodies extend ChatMsgBody with fields 100 to 108. They reuse the numbers of the clan
      // events without a clash because the container is different.
      registry.Add(global::Sh.ServerInteraction.SimpleMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.ReplayMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.EquipmentMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.TourneyWinMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.EquipmentViewMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.GemstoneMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.ResourceMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.CraftPieceMsgBody.Ext);
      registry.Add(global::Sh.ServerInteraction.RuneMsgBody.Ext);
      // BaseRequest numbering continues from 805 to 811 for the remaining requests. The two
      // responses among them take BaseResponse 805 and 806.
      registry.Add(global::Sh.ServerInteraction.ClanInfoRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.JoinClanRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.LeaveClanRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.ClanInfoResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.SendPresentRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.RemovePresentRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.SendChatMessageRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.RequestDonateRequest.Cmd);
      // A handle left out of this list is not recognised by any parse that uses the registry, and
      // its field is handled as an unknown field. That is why every handle assigned in the static
      // constructor has a matching Add here.
      registry.Add(global::Sh.ServerInteraction.RatingTopResponse.Cmd);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Always null, and its value is never used. Other message classes access it only because any
    /// access runs this class's static constructor, which is what assigns their extension handles.
    /// </summary>
    internal static readonly object Descriptor;

    /// <summary>
    /// Runs once, on the first access to Descriptor or the first call to RegisterAllExtensions.
    /// Each statement reads DefaultInstance of the containing class and of the extension class,
    /// which can start those classes' own static constructors. Those constructors read Descriptor
    /// in turn. A static constructor that is already running on the same thread is not waited for
    /// again, so that read returns at once and the chain does not deadlock.
    /// </summary>
    static Social() {
      // Assigned before any of the nested static constructors below can start, so their reads of
      // Descriptor find the field already set.
      Descriptor = null;
      // Each handle receives the fully qualified extension name, the DefaultInstance of the
      // containing message, the DefaultInstance of the extension message, the field number and the
      // Message field type. For example, field 801 with wire type 2 gives tag 801 << 3 | 2 = 6410,
      // which is written as a two-byte varint.
      global::Sh.ServerInteraction.FindFriendsRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.FindFriendsRequest>("Sh.ServerInteraction.FindFriendsRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.FindFriendsRequest.DefaultInstance, null, 801, pbd::FieldType.Message);
      // FindFriendsResponse reuses 801, but on BaseResponse. With this registry, field 801 of a
      // BaseResponse maps to FindFriendsResponse, while field 801 of a BaseRequest maps to
      // FindFriendsRequest.
      global::Sh.ServerInteraction.FindFriendsResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.FindFriendsResponse>("Sh.ServerInteraction.FindFriendsResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.FindFriendsResponse.DefaultInstance, null, 801, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SendFriendGiftRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendFriendGiftRequest>("Sh.ServerInteraction.SendFriendGiftRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SendFriendGiftRequest.DefaultInstance, null, 802, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TakeFriendGiftRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TakeFriendGiftRequest>("Sh.ServerInteraction.TakeFriendGiftRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.TakeFriendGiftRequest.DefaultInstance, null, 803, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GiftsStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.GiftsStateResponse>("Sh.ServerInteraction.GiftsStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.GiftsStateResponse.DefaultInstance, null, 802, pbd::FieldType.Message);
      global::Sh.ServerInteraction.NewGiftWasDeliveredResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.NewGiftWasDeliveredResponse>("Sh.ServerInteraction.NewGiftWasDeliveredResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.NewGiftWasDeliveredResponse.DefaultInstance, null, 803, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ClanWarSquadsInPointRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClanWarSquadsInPointRequest>("Sh.ServerInteraction.ClanWarSquadsInPointRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ClanWarSquadsInPointRequest.DefaultInstance, null, 804, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse>("Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.ClanWarSquadUnitsInPointResponse.DefaultInstance, null, 804, pbd::FieldType.Message);
      // Event handles have names ending in ".event" and extend BaseClanEvent from field 100
      // upwards. Field 100 gives tag 100 << 3 | 2 = 802, which also needs two varint bytes.
      global::Sh.ServerInteraction.DonateBidEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.DonateBidEvent>("Sh.ServerInteraction.DonateBidEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.DonateBidEvent.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ClanGiftEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.ClanGiftEvent>("Sh.ServerInteraction.ClanGiftEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.ClanGiftEvent.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.ServerInteraction.JoinRequestDispatchedEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.JoinRequestDispatchedEvent>("Sh.ServerInteraction.JoinRequestDispatchedEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.JoinRequestDispatchedEvent.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.ServerInteraction.JoinRequestEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.JoinRequestEvent>("Sh.ServerInteraction.JoinRequestEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.JoinRequestEvent.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ClanMessageEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.ClanMessageEvent>("Sh.ServerInteraction.ClanMessageEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.ClanMessageEvent.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::Sh.ServerInteraction.RoleChangedEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.RoleChangedEvent>("Sh.ServerInteraction.RoleChangedEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.RoleChangedEvent.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::Sh.ServerInteraction.MembersChangedEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.MembersChangedEvent>("Sh.ServerInteraction.MembersChangedEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.MembersChangedEvent.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::Sh.ServerInteraction.DuelBidEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.DuelBidEvent>("Sh.ServerInteraction.DuelBidEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.DuelBidEvent.DefaultInstance, null, 107, pbd::FieldType.Message);
      global::Sh.ServerInteraction.DuelBidCanceledEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.DuelBidCanceledEvent>("Sh.ServerInteraction.DuelBidCanceledEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.DuelBidCanceledEvent.DefaultInstance, null, 108, pbd::FieldType.Message);
      // DuelResultEvent takes 109, and the three clan war events after it take 110 to 112.
      // StartSearchingForClanWarEvent.EventFieldNumber is 110, which matches the number passed two
      // lines below.
      global::Sh.ServerInteraction.DuelResultEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.DuelResultEvent>("Sh.ServerInteraction.DuelResultEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.DuelResultEvent.DefaultInstance, null, 109, pbd::FieldType.Message);
      global::Sh.ServerInteraction.StartSearchingForClanWarEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.StartSearchingForClanWarEvent>("Sh.ServerInteraction.StartSearchingForClanWarEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.StartSearchingForClanWarEvent.DefaultInstance, null, 110, pbd::FieldType.Message);
      global::Sh.ServerInteraction.CancelSearchingForClanWarEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.CancelSearchingForClanWarEvent>("Sh.ServerInteraction.CancelSearchingForClanWarEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.CancelSearchingForClanWarEvent.DefaultInstance, null, 111, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GiveOutClanWarRewardEvent.Event = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseClanEvent, global::Sh.ServerInteraction.GiveOutClanWarRewardEvent>("Sh.ServerInteraction.GiveOutClanWarRewardEvent.event", global::Sh.ServerInteraction.BaseClanEvent.DefaultInstance, null, global::Sh.ServerInteraction.GiveOutClanWarRewardEvent.DefaultInstance, null, 112, pbd::FieldType.Message);
      // Assigns SimpleMsgBody.Ext with field 100, the same value as SimpleMsgBody.ExtFieldNumber.
      // SimpleMsgBody's static constructor reads Descriptor so that this line has run before Ext
      // is used; until then that field is null.
      global::Sh.ServerInteraction.SimpleMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.SimpleMsgBody>("Sh.ServerInteraction.SimpleMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.SimpleMsgBody.DefaultInstance, null, 100, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ReplayMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.ReplayMsgBody>("Sh.ServerInteraction.ReplayMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.ReplayMsgBody.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::Sh.ServerInteraction.EquipmentMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.EquipmentMsgBody>("Sh.ServerInteraction.EquipmentMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.EquipmentMsgBody.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TourneyWinMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.TourneyWinMsgBody>("Sh.ServerInteraction.TourneyWinMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.TourneyWinMsgBody.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::Sh.ServerInteraction.EquipmentViewMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.EquipmentViewMsgBody>("Sh.ServerInteraction.EquipmentViewMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.EquipmentViewMsgBody.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GemstoneMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.GemstoneMsgBody>("Sh.ServerInteraction.GemstoneMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.GemstoneMsgBody.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::Sh.ServerInteraction.ResourceMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.ResourceMsgBody>("Sh.ServerInteraction.ResourceMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.ResourceMsgBody.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::Sh.ServerInteraction.CraftPieceMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.CraftPieceMsgBody>("Sh.ServerInteraction.CraftPieceMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.CraftPieceMsgBody.DefaultInstance, null, 107, pbd::FieldType.Message);
      // RuneMsgBody takes 108, the last ChatMsgBody number assigned here.
      global::Sh.ServerInteraction.RuneMsgBody.Ext = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.ChatMsgBody, global::Sh.ServerInteraction.RuneMsgBody>("Sh.ServerInteraction.RuneMsgBody.ext", global::Sh.ServerInteraction.ChatMsgBody.DefaultInstance, null, global::Sh.ServerInteraction.RuneMsgBody.DefaultInstance, null, 108, pbd::FieldType.Message);
      // BaseRequest numbering resumes at 805, after the 801 to 804 commands above.
      global::Sh.ServerInteraction.ClanInfoRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.ClanInfoRequest>("Sh.ServerInteraction.ClanInfoRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.ClanInfoRequest.DefaultInstance, null, 805, pbd::FieldType.Message);
      global::Sh.ServerInteraction.JoinClanRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.JoinClanRequest>("Sh.ServerInteraction.JoinClanRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.JoinClanRequest.DefaultInstance, null, 806, pbd::FieldType.Message);
      global::Sh.ServerInteraction.LeaveClanRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.LeaveClanRequest>("Sh.ServerInteraction.LeaveClanRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.LeaveClanRequest.DefaultInstance, null, 807, pbd::FieldType.Message);
      // ClanInfoResponse uses 805, the same number as ClanInfoRequest, but in the other container.
      global::Sh.ServerInteraction.ClanInfoResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.ClanInfoResponse>("Sh.ServerInteraction.ClanInfoResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.ClanInfoResponse.DefaultInstance, null, 805, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SendPresentRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendPresentRequest>("Sh.ServerInteraction.SendPresentRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SendPresentRequest.DefaultInstance, null, 808, pbd::FieldType.Message);
      global::Sh.ServerInteraction.RemovePresentRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.RemovePresentRequest>("Sh.ServerInteraction.RemovePresentRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.RemovePresentRequest.DefaultInstance, null, 809, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SendChatMessageRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendChatMessageRequest>("Sh.ServerInteraction.SendChatMessageRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SendChatMessageRequest.DefaultInstance, null, 810, pbd::FieldType.Message);
      global::Sh.ServerInteraction.RequestDonateRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.RequestDonateRequest>("Sh.ServerInteraction.RequestDonateRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.RequestDonateRequest.DefaultInstance, null, 811, pbd::FieldType.Message);
      // RatingTopResponse takes BaseResponse 806, the number after ClanInfoResponse. BaseRequest
      // 806 belongs to JoinClanRequest, so the two share a number but not a container.
      global::Sh.ServerInteraction.RatingTopResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.RatingTopResponse>("Sh.ServerInteraction.RatingTopResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.RatingTopResponse.DefaultInstance, null, 806, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
