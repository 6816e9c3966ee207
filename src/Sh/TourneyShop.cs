/*
 * Tourney shop that reads its goods from tourney data and requests its state through
 * TourneyCommands. IsWaitForUpdate turns true when a refresh of replaceable goods is sent and
 * false again only when a caller invokes OnResponse.
 */
namespace Sh
{
    using System;
    using System.Collections.Generic;
    using ServerInteraction;
    using ServerInteraction.Commands;
    using Settings;

    public class TourneyShop : BaseShop
    {
        public TourneyShop()
        {
        }
        public bool IsWaitForUpdate { get; private set; }
        
        public void OnResponse()
        {
            IsWaitForUpdate = false;
        }

        public override List<IShopGoodEntity> GetShopGoods()
        {
            return DataHelper.Tourney.GetShop().GetAllShopGoods();
        }

        public override void RequestState(Action<BaseResponse> onResult)
        {
            TourneyCommands.RequestShop(onResult);
        }

        public void RequestRefreshReplaceableGood()
        {
            IsWaitForUpdate = true;
            // The flag is set before the request, so the shop already reports waiting while the
            // command is under way.
            TourneyCommands.RequestRefreshReplaceableGoodsInTourneyShop();
        }

        public override IPurchaseStrategy CreateSimpleStrategy()
        {
            return TourneyPurchaseStrategy.Instance;
        }
    }
}
