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
    }
}
