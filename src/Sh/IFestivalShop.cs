namespace Sh
{
    /// <summary>
    /// A festival shop, one for each festival shop id of the settings, made on demand by
    /// ShopManager.GetOrCreateFestivalShop and updated with the other shops.
    /// </summary>
    public interface IFestivalShop : IShop
    {
        int Id { get; }

        Festivals.CurrencyShopSettings CurrencyShopSettings { get; set; }

        void SetState(ServerInteraction.FestivalShopContentState state, int endTime);

        LockableVoidEvent OnChanged { get; }

        bool IsWaitForUpdate { get; }

        Settings.FestivalShopVisual.Types.Type VisualSettingsType { get; }

        Settings.FestivalShopVisual VisualSettings { get; }

        ReplaceableGoodShopBehaviour ReplaceableGoods { get; }

        int GetEndTime();

        Shop.AdditionalShopWrapper GetShopWrapper();

        UnityUI.IBannerData GetBanner();

        System.Collections.Generic.List<IShopGoodEntity> GetShopGoods();
    }
}
