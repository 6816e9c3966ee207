namespace Sh
{
    /// <summary>
    /// A shop of the game (normal, portal, tourney, crusade or festival), whose goods are
    /// IShopGoodEntity.
    /// </summary>
    public interface IShop
    {
    }
}
