namespace Sh
{
    /// <summary>
    /// A festival shop, one for each festival shop id of the settings, made on demand by
    /// ShopManager.GetOrCreateFestivalShop and updated with the other shops.
    /// </summary>
    public interface IFestivalShop : IShop
    {
    }
}
