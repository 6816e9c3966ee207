namespace Sh.ClientCore.Scripts.Shop.ShopGoods
{
    using System.Collections.Generic;
    using Settings;

    /// <summary>
    /// Shop good that gives a list of rewards.
    /// </summary>
    public class RewardListGoodEntity : BaseShopGoodEntity<RewardListGood, RewardListGoodEntity>
    {
        public IList<Reward> Rewards
        {
            get { return ShopGoodExtension.RewardsList; }
        }

        protected override RewardListGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(RewardListGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.RewardsList;
        }

        public string GetIcon()
        {
            return ShopGoodExtension.Icon;
        }

        /// <summary>
        /// How the good is drawn; null for a good without view settings.
        /// </summary>
        public RewardListGoodView GetViewData()
        {
            return ShopGoodExtension.View;
        }

        public override RealPurchase GetRealPurchase()
        {
            return ShopGoodExtension.HasRealPurchase ? new RealPurchase(ShopGoodExtension.RealPurchase) : null;
        }
    }
}
