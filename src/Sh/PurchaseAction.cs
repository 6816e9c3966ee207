namespace Sh
{
    /// <summary>
    /// A purchase action in three steps: tell the server, change the client's state, tell the player.
    /// </summary>
    public abstract class PurchaseAction : IPurchaseAction
    {
        public abstract void SendPurchaseToServer();

        public abstract void ApplyChangesAfterPurchase();

        public abstract void NotifyAboutPurchase();
    }
}
