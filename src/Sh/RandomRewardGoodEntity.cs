namespace Sh
{
    using Settings;

    /// <summary>
    /// Shop good that gives a reward rolled on purchase.
    /// </summary>
    public class RandomRewardGoodEntity : BaseShopGoodEntity<RandomRewardGood, RandomRewardGoodEntity>
    {
        protected override RandomRewardGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(RandomRewardGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.RandomReward;
        }
    }
}
