/*
 * Shop event hub: consumers holding the base type can only subscribe, while the nested Mutable
 * subclass raises the events. As a nested type it can invoke the base's field-like events. Each
 * Call method checks for subscribers first, so raising an event that has no listeners does
 * nothing.
 */
namespace Sh
{
    using System;
    using UnityEngine;

    public class ShopEventsDispatcher
    {
        /// <summary>
        /// Signature for events that report an old good and the good that replaced it.
        /// </summary>
        public delegate void ReplaceGoodsDelegate(IShopGoodEntity from, IShopGoodEntity to);

        public event Action<IShopGoodEntity> OnCooldownChanged;
        public event Action<IShopGoodEntity> OnCooldownEnded;
        public event Action<IShopGoodEntity> OnLimitChanged;
        public event Action<IShopGoodEntity> OnReplaceBegin;
        /// <summary>
        /// Fired with the outgoing good first and the incoming good second.
        /// </summary>
        public event ReplaceGoodsDelegate OnReplaceComplete;
        public event Action<IShopGoodEntity> OnRotateCooldown;
        /// <summary>
        /// Same argument order as OnReplaceComplete: the outgoing good, then the incoming one.
        /// </summary>
        public event ReplaceGoodsDelegate OnRotateComplete;
        public event Action OnShopStateChanged;

        public class Mutable : ShopEventsDispatcher
        {
            public Mutable()
            {
            }

            public void CallCooldownChanged(IShopGoodEntity shopGood)
            {
                if (OnCooldownChanged != null)
                {
                    OnCooldownChanged(shopGood);
                }
            }

            public void CallCooldownEnded(IShopGoodEntity shopGood)
            {
                if (OnCooldownEnded != null)
                {
                    OnCooldownEnded(shopGood);
                }
            }

            public void CallLimitChanged(IShopGoodEntity shopGood)
            {
                if (OnLimitChanged != null)
                {
                    OnLimitChanged(shopGood);
                }
            }

            public void CallReplaceBegin(IShopGoodEntity shopGood)
            {
                if (OnReplaceBegin != null)
                {
                    OnReplaceBegin(shopGood);
                }
            }

            public void CallReplaceComplete(IShopGoodEntity from, IShopGoodEntity to)
            {
                if (OnReplaceComplete != null)
                {
                    OnReplaceComplete(from, to);
                }
            }

            public void CallRotateCooldown(IShopGoodEntity shopGood)
            {
                if (OnRotateCooldown != null)
                {
                    OnRotateCooldown(shopGood);
                }
            }

            public void CallRotateComplete(IShopGoodEntity from, IShopGoodEntity to)
            {
                if (OnRotateComplete != null)
                {
                    OnRotateComplete(from, to);
                }
            }

            /// <summary>
            /// Carries no argument; listeners have to read the shop state themselves.
            /// </summary>
            public void CallStateChanged()
            {
                if (OnShopStateChanged != null)
                {
                    OnShopStateChanged();
                }
            }
        }
    }
}
