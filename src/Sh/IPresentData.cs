namespace Sh
{
    /// <summary>
    /// A present of the settings that a player can buy and send.
    /// </summary>
    public interface IPresentData
    {
        int GetId();

        /// <summary>
        /// The real-money price, or null for a present sold for resources.
        /// </summary>
        RealPurchase GetRealPurchasePrice();
    }
}
