using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// Shop good that gives a chest for watching an ad; the server's entry for the good arrives
    /// with the shop state and replaces the one kept before.
    /// </summary>
    public class AdsChestGoodEntity : BaseShopGoodEntity<AdsChestGood, AdsChestGoodEntity>
    {
        /// <summary>
        /// What the player can do with the chest now.
        /// </summary>
        public enum AdsChestState
        {
            CanWatch,
            NotAvailable,
            UnderCooldown,
            CanClaimChest
        }

        private AdsChestGoodEntry _entry;

        protected override AdsChestGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(AdsChestGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.AdsChest;
        }

        public void SetEntry(AdsChestGoodEntry entry)
        {
            _entry = entry;
        }

        /// <summary>
        /// Counts one more ad watched for the chest in the kept entry.
        /// </summary>
        public void UpdateWatchCount()
        {
            var watchCount = _entry != null && _entry.HasWatchCount ? _entry.WatchCount : 0;
            _entry = new AdsChestGoodEntry(GetId().AsInt(), watchCount + 1);
        }
    }
}
