#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Sh.ServerInteraction {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Social {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::Sh.ServerInteraction.FindFriendsRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.FindFriendsResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.SendFriendGiftRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.TakeFriendGiftRequest.Cmd);
      registry.Add(global::Sh.ServerInteraction.GiftsStateResponse.Cmd);
      registry.Add(global::Sh.ServerInteraction.NewGiftWasDeliveredResponse.Cmd);
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;

    static Social() {
      Descriptor = null;
      global::Sh.ServerInteraction.FindFriendsRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.FindFriendsRequest>("Sh.ServerInteraction.FindFriendsRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.FindFriendsRequest.DefaultInstance, null, 801, pbd::FieldType.Message);
      global::Sh.ServerInteraction.FindFriendsResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.FindFriendsResponse>("Sh.ServerInteraction.FindFriendsResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.FindFriendsResponse.DefaultInstance, null, 801, pbd::FieldType.Message);
      global::Sh.ServerInteraction.SendFriendGiftRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.SendFriendGiftRequest>("Sh.ServerInteraction.SendFriendGiftRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.SendFriendGiftRequest.DefaultInstance, null, 802, pbd::FieldType.Message);
      global::Sh.ServerInteraction.TakeFriendGiftRequest.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseRequest, global::Sh.ServerInteraction.TakeFriendGiftRequest>("Sh.ServerInteraction.TakeFriendGiftRequest.cmd", global::Sh.ServerInteraction.BaseRequest.DefaultInstance, null, global::Sh.ServerInteraction.TakeFriendGiftRequest.DefaultInstance, null, 803, pbd::FieldType.Message);
      global::Sh.ServerInteraction.GiftsStateResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.GiftsStateResponse>("Sh.ServerInteraction.GiftsStateResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.GiftsStateResponse.DefaultInstance, null, 802, pbd::FieldType.Message);
      global::Sh.ServerInteraction.NewGiftWasDeliveredResponse.Cmd = new pb::GeneratedExtensionLite<global::Sh.ServerInteraction.BaseResponse, global::Sh.ServerInteraction.NewGiftWasDeliveredResponse>("Sh.ServerInteraction.NewGiftWasDeliveredResponse.cmd", global::Sh.ServerInteraction.BaseResponse.DefaultInstance, null, global::Sh.ServerInteraction.NewGiftWasDeliveredResponse.DefaultInstance, null, 803, pbd::FieldType.Message);
    }
    #endregion
  }
}

#endregion Designer generated code
