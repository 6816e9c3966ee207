using System;
using Sh.Ad;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Chests;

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

        /// <summary>
        /// Seconds to wait for the server's word on a watched ad before the button works again.
        /// </summary>
        private const int NotificationTimeout = 60;

        private AdsChestGoodEntry _entry;
        private int _waitingStartTime = -1;

        public event Action OnRefresh;
        public event Action OnGetRewardForWatching;

        public Chest Chest
        {
            get { return DataHelper.GetChest(ShopGoodExtension.ChestId); }
        }

        public int MaxWatchCount
        {
            get { return ShopGoodExtension.WatchCount; }
        }

        public int WatchedCount
        {
            get { return _entry != null && _entry.HasWatchCount ? _entry.WatchCount : 0; }
        }

        /// <summary>
        /// Seconds until the next ad may be watched; zero or less when it may be now.
        /// </summary>
        public int CooldownLeftTime
        {
            get
            {
                if (_entry == null || !_entry.HasLastWatchTime)
                {
                    return 0;
                }
                return _entry.LastWatchTime + ShopGoodExtension.Cooldown - GameTime.ServerTime;
            }
        }

        public AdsChestState State
        {
            get
            {
                if (WatchedCount >= MaxWatchCount)
                {
                    return AdsChestState.CanClaimChest;
                }
                if (CooldownLeftTime > 0)
                {
                    return AdsChestState.UnderCooldown;
                }
                return AdBrirolorIronSourceVideoManager.Instance.IsAvailable(GetPlacementId())
                    ? AdsChestState.CanWatch
                    : AdsChestState.NotAvailable;
            }
        }

        /// <summary>
        /// An ad was shown and the server has not yet counted it.
        /// </summary>
        public bool WaitingForNotification
        {
            get { return _waitingStartTime >= 0 && GameTime.ServerTime - _waitingStartTime < NotificationTimeout; }
        }

        protected override AdsChestGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(AdsChestGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.AdsChest;
        }

        protected override IPurchaseInfoDialog ShowDefaultPurchaseInfo()
        {
            var dialog = Main.Instance.GuiManager.ShowDialog<AdsChestContentInfoDialog>();
            dialog.Init(this);
            return dialog;
        }

        /// <summary>
        /// A good of a shop closed for sale is shown but cannot be bought.
        /// </summary>
        public bool LockedForSale()
        {
            return GetShop() != null && GetShop().LockedForSale();
        }

        public ResourcesCollection GetWatchingReward()
        {
            return ResourcesCollection.CreateFromData(ShopGoodExtension.WatchingReward);
        }

        public string GetPlacementId()
        {
            return ShopGoodExtension.Placement;
        }

        public void StartWaitingForNotification(int serverTime)
        {
            _waitingStartTime = serverTime;
        }

        public void OpenChest()
        {
            OpenChestCommand.SendAds(GetId().AsInt());
        }

        public void SetEntry(AdsChestGoodEntry entry)
        {
            _entry = entry;
            Refresh();
        }

        /// <summary>
        /// Counts one more ad watched for the chest in the kept entry; its reward flies to the player.
        /// </summary>
        public void UpdateWatchCount()
        {
            _entry = new AdsChestGoodEntry(GetId().AsInt(), WatchedCount + 1, GameTime.ServerTime);
            _waitingStartTime = -1;
            if (OnGetRewardForWatching != null)
            {
                OnGetRewardForWatching();
            }
            Refresh();
        }

        private void Refresh()
        {
            if (OnRefresh != null)
            {
                OnRefresh();
            }
        }
    }
}
