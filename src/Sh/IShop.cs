namespace Sh
{
    /// <summary>
    /// A shop of the game (normal, portal, tourney, crusade or festival), whose goods are
    /// IShopGoodEntity.
    /// </summary>
    public interface IShop
    {
        /// <summary>
        /// Resets the shop's session state when a new session is made.
        /// </summary>
        void OnRecreateSession();

        void UpdateGameTime();
    }
}
