namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that sells a chest which can be bought again once its period has passed.
    /// </summary>
    public class PeriodicChestGoodEntity : BaseShopGoodEntity<PeriodicChestGood, PeriodicChestGoodEntity>
    {
        protected override PeriodicChestGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(PeriodicChestGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.PeriodicChest;
        }

        /// <summary>
        /// The chest's content, where it is opened.
        /// </summary>
        protected override Sh.UnityUI.IPurchaseInfoDialog ShowDefaultPurchaseInfo()
        {
            var dialog = Main.Instance.GuiManager.ShowDialog<Sh.UnityUI.ChestContentInfoDialog>();
            dialog.Init(this);
            return dialog;
        }

        public Chest GetChest()
        {
            return DataHelper.GetChest(ShopGoodExtension.ChestId);
        }

        /// <summary>
        /// Seconds left until the chest can be bought again, 0 when it can be bought now.
        /// </summary>
        public int GetCooldown()
        {
            return GetShop().PeriodicChests.GetCooldown(this);
        }

        /// <summary>
        /// Seconds from a purchase until the chest can be bought again (from the settings).
        /// </summary>
        public int GetPeriodSeconds()
        {
            return ShopGoodExtension.PeriodSeconds;
        }
    }
}
