namespace Sh
{
    using System.Collections.Generic;

    /// <summary>
    /// The crusade's shop: the goods the crusade settings give for the player's throne level.
    /// </summary>
    public class CrusadeShop : BaseShop
    {
        public CrusadeShop()
        {
        }

        public override List<IShopGoodEntity> GetShopGoods()
        {
            var shop = DataHelper.Crusade.GetShop(Game.Instance.Location.Rooms.GetThroneRoomGrade());
            return shop != null ? shop.GetAllShopGoods() : new List<IShopGoodEntity>();
        }

        public override IPurchaseStrategy CreateSimpleStrategy()
        {
            return CrusadePurchaseStrategy.Instance;
        }
    }
}
