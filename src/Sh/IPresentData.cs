using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// A present of the settings that a player can buy and send, or one a player received.
    /// </summary>
    public interface IPresentData
    {
        int GetId();

        /// <summary>
        /// The real-money price, or null for a present sold for resources.
        /// </summary>
        RealPurchase GetRealPurchasePrice();

        /// <summary>
        /// Null for a present sold for real money.
        /// </summary>
        ResourcesCollection GetResourcesPrice();

        string GetNameLid();

        string GetIconName();

        Reward GetReward();

        bool HasViewData();

        int? GetLifeTimeSeconds();

        PresentSettings.Types.Present ToProto();

        /// <summary>
        /// 0 for a present of the settings, not yet received by anyone.
        /// </summary>
        int GetEntryId();

        int GetSendTime();

        CharacterWithClanInfo GetSender();

        ReceievedPresentEntry.Types.VisibilityState GetSenderVisibilityState();

        /// <summary>
        /// The text the sender wrote with the present.
        /// </summary>
        string GetDescription();
    }
}
