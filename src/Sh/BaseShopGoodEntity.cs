using System.Collections.Generic;
using System.Linq;
using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// A shop good entity built on one ShopGood of the settings and the extension of its type
    /// (TExtension), which the concrete entity reads through ShopGoodExtension.
    /// </summary>
    public abstract class BaseShopGoodEntity<TExtension, TEntity> : IShopGoodEntity
        where TExtension : class
        where TEntity : BaseShopGoodEntity<TExtension, TEntity>, new()
    {
        protected ShopGood ShopGood { get; private set; }

        protected TExtension ShopGoodExtension { get; private set; }

        /// <summary>
        /// The shop that sells the good; null for an entity made without one.
        /// </summary>
        protected IShop Shop { get; private set; }

        /// <summary>
        /// Makes the entity of the good and reads the good's extension once.
        /// </summary>
        public static TEntity Create(ShopGood data)
        {
            var entity = new TEntity();
            entity.ShopGood = data;
            entity.ShopGoodExtension = entity.GetExtension(data);
            return entity;
        }

        /// <summary>
        /// Makes the entity of the good as sold by the shop.
        /// </summary>
        public static TEntity Create(ShopGood data, IShop shop)
        {
            var entity = Create(data);
            entity.Shop = shop;
            return entity;
        }

        protected abstract TExtension GetExtension(ShopGood shopGood);

        /// <summary>
        /// The shop that sells the good, as the shop type; null for an entity made without one.
        /// </summary>
        public BaseShop GetShop()
        {
            return Shop as BaseShop;
        }

        /// <summary>
        /// The good's real-money price; null for a good paid with resources.
        /// </summary>
        public virtual RealPurchase GetRealPurchase()
        {
            return null;
        }

        /// <summary>
        /// Buys the good: a good with an info dialog of its own opens it instead; one with a real-money
        /// price goes to the store; others take their price off the location and run their purchase action, or
        /// tell the server through their shop's purchase strategy.
        /// </summary>
        public void TryPurchase()
        {
            if (ShowDefaultPurchaseInfo() != null)
            {
                return;
            }

            var shop = GetShop();
            if (!CanBuy() || (shop != null && !shop.CanPerformPurchase(this)))
            {
                return;
            }

            var realPurchase = GetRealPurchase();
            if (realPurchase != null)
            {
                if (shop != null)
                {
                    shop.ProcessRealPurchaseGood(this, realPurchase);
                }
                return;
            }

            var price = GetPrice();
            if (price != null && !Checkers.ComplexChecker.CheckAndShowDialog(Checkers.CheckerCaseFactory.CreateForHasEnoughResources(price, null), TryPurchase))
            {
                return;
            }

            var action = CreatePurchaseAction() as PurchaseAction;
            var strategy = action == null && shop != null ? shop.CreatePurchaseStrategy(ShopGood) : null;
            if (action != null)
            {
                action.SendPurchaseToServer();
            }
            else if (strategy != null)
            {
                strategy.SendPurchase(this);
            }

            if (shop != null)
            {
                shop.PurchaseCompleted(this);
            }

            if (action != null)
            {
                action.ApplyChangesAfterPurchase();
                action.NotifyAboutPurchase();
            }
        }

        /// <summary>
        /// What buying the good does; a good without an action of its own has none.
        /// </summary>
        protected virtual IPurchaseAction CreatePurchaseAction()
        {
            return null;
        }

        /// <summary>
        /// Opens the good's own info dialog; a good without one shows none.
        /// </summary>
        protected virtual Sh.UnityUI.IPurchaseInfoDialog ShowDefaultPurchaseInfo()
        {
            return null;
        }

        public virtual int GetCount()
        {
            return 1;
        }

        /// <summary>
        /// A good can be bought while it is shown.
        /// </summary>
        public virtual bool CanBuy()
        {
            return IsVisibleGood();
        }

        /// <summary>
        /// A good gives no resources unless its type says so.
        /// </summary>
        public virtual bool ContainsResources(ResourceType resourceType)
        {
            return false;
        }

        /// <summary>
        /// A good is shown while it has a settings entry; the good types add their own rules.
        /// </summary>
        public virtual bool IsVisibleGood()
        {
            return ShopGood != null;
        }

        public abstract ShopGoodContentType GetShopGoodType();

        /// <summary>
        /// The good's price of the settings; null for a good without one.
        /// </summary>
        public ResourcesCollection GetPrice()
        {
            if (ShopGood.Price == null)
            {
                return null;
            }

            return new ResourcesCollection(ShopGood.Price.ValuesList.Select(value => new KeyValuePair<ResourceType, int>(value.Type, value.Value)));
        }

        public int GetGroupId()
        {
            return ShopGood.GroupId;
        }

        public ShopGoodId GetId()
        {
            return new ShopGoodId(ShopGood.Id);
        }

        public CategoryType GetCategory()
        {
            return ShopGood.Category;
        }

        public bool IsInCategory(CategoryType category)
        {
            var ownCategory = GetCategory();
            return ownCategory == category || ownCategory == CategoryType.ALL_CATEGORIES;
        }
    }
}
