/*
 * Provides the shared core of a shop. It owns six behaviour objects, each built with this shop and
 * one shared mutable event dispatcher, and passes session resets, game-time ticks, purchase
 * checks, visibility checks and purchase completion to all of them in the list's fixed order.
 * Subclasses supply the goods list through GetShopGoods and the default strategy through
 * CreateSimpleStrategy. CreatePurchaseStrategy picks a strategy for each good type and falls back
 * to the simple one. Completing a purchase applies the inverted price to the location's resources,
 * then notifies behaviours, the subclass hook and finally ShopManager listeners.
 */
using Sh.Restrictions.Context;
using Sh.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Sh
{
  public abstract class BaseShop : IShop, IPurchaseStrategyFactory
  {
    /// <summary>
    /// This one mutable dispatcher is handed to every behaviour in the constructor, so events
    /// raised by any behaviour reach whoever subscribes through Events.
    /// </summary>
    protected readonly ShopEventsDispatcher.Mutable EventsDispatcher = new ShopEventsDispatcher.Mutable();
    private readonly PeriodicChestShopBehaviour _periodicChestShopBehaviour;
    private readonly LimitedGoodShopBehaviour _limitedGoodShopBehaviour;
    private readonly ReplaceableGoodShopBehaviour _replaceableGoodShopBehaviour;
    private readonly GeneratedEquipmentGoodShopBehaviour _generatedEquipmentGoodShopBehaviour;
    private readonly RotatedGoodShopBehaviour _rotatedGoodsShopBehaviour;
    private readonly FestivalShopBehavior _festivalShopBehavior;
    /// <summary>
    /// Holds the same six behaviours as the typed fields, in construction order. Every loop below
    /// that forwards calls walks this list, so a behaviour stored in a field but left out of here
    /// would never be called.
    /// </summary>
    private readonly List<BaseShopBehaviour> _behaviours;

    /// <summary>
    /// Returns the same dispatcher typed as ShopEventsDispatcher rather than its Mutable variant.
    /// </summary>
    public ShopEventsDispatcher Events
    {
      get
      {
        return (ShopEventsDispatcher) this.EventsDispatcher;
      }
    }

    public PeriodicChestShopBehaviour PeriodicChests
    {
      get
      {
        return this._periodicChestShopBehaviour;
      }
    }

    public LimitedGoodShopBehaviour LimitedGoods
    {
      get
      {
        return this._limitedGoodShopBehaviour;
      }
    }

    public ReplaceableGoodShopBehaviour ReplaceableGoods
    {
      get
      {
        return this._replaceableGoodShopBehaviour;
      }
    }

    public GeneratedEquipmentGoodShopBehaviour GeneratedEquipmentGoods
    {
      get
      {
        return this._generatedEquipmentGoodShopBehaviour;
      }
    }

    public RotatedGoodShopBehaviour RotatedGoods
    {
      get
      {
        return this._rotatedGoodsShopBehaviour;
      }
    }

    public FestivalShopBehavior FestivalGoods
    {
      get
      {
        return this._festivalShopBehavior;
      }
    }

    /// <summary>
    /// Field initializers run before this body, so EventsDispatcher already exists when it is
    /// passed in. Passing this during construction hands the behaviours a shop whose subclass
    /// constructor has not run yet.
    /// </summary>
    protected BaseShop()
    {
      this._periodicChestShopBehaviour = new PeriodicChestShopBehaviour(this, this.EventsDispatcher);
      this._limitedGoodShopBehaviour = new LimitedGoodShopBehaviour(this, this.EventsDispatcher);
      this._replaceableGoodShopBehaviour = new ReplaceableGoodShopBehaviour(this, this.EventsDispatcher);
      this._generatedEquipmentGoodShopBehaviour = new GeneratedEquipmentGoodShopBehaviour(this, this.EventsDispatcher);
      this._rotatedGoodsShopBehaviour = new RotatedGoodShopBehaviour(this, this.EventsDispatcher);
      this._festivalShopBehavior = new FestivalShopBehavior(this, this.EventsDispatcher);
      this._behaviours = new List<BaseShopBehaviour>()
      {
        (BaseShopBehaviour) this._periodicChestShopBehaviour,
        (BaseShopBehaviour) this._limitedGoodShopBehaviour,
        (BaseShopBehaviour) this._replaceableGoodShopBehaviour,
        (BaseShopBehaviour) this._generatedEquipmentGoodShopBehaviour,
        (BaseShopBehaviour) this._rotatedGoodsShopBehaviour,
        (BaseShopBehaviour) this._festivalShopBehavior
      };
    }

    /// <summary>
    /// Makes no server request: it reports completion at once with a null response and does nothing
    /// when no callback is given.
    /// </summary>
    public virtual void RequestState(Action<ServerInteraction.BaseResponse> onResult)
    {
      if (onResult == null)
        return;
      onResult(null);
    }

    /// <summary>
    /// Forwards the session reset to every behaviour in list order. ShopManager's constructor calls
    /// this on each registered shop.
    /// </summary>
    public void OnRecreateSession()
    {
      using (List<BaseShopBehaviour>.Enumerator enumerator = this._behaviours.GetEnumerator())
      {
        while (enumerator.MoveNext())
          enumerator.Current.OnRecreateSession();
      }
    }

    /// <summary>
    /// Builds a new list from the subclass's goods on each call, so changes to the returned list do
    /// not alter what GetShopGoods yields.
    /// </summary>
    public List<IShopGoodEntity> GetShopGoods(Func<IShopGoodEntity, bool> predicate)
    {
      return Enumerable.ToList<IShopGoodEntity>(Enumerable.Where<IShopGoodEntity>(this.GetShopGoods(), entry => predicate(entry)));
    }

    /// <summary>
    /// Returns null when nothing matches or the goods list is empty.
    /// </summary>
    public IShopGoodEntity GetFirstShopGood(Func<IShopGoodEntity, bool> predicate)
    {
      return Enumerable.FirstOrDefault<IShopGoodEntity>(this.GetShopGoods(), predicate);
    }

    /// <summary>
    /// A good is visible only when every behaviour accepts it, so one refusal hides it. A null good
    /// is always hidden.
    /// </summary>
    public virtual bool IsShopGoodVisibleByCustomLogic(IShopGoodEntity shopGood)
    {
      if (shopGood != null)
        return Enumerable.All<BaseShopBehaviour>(this._behaviours, behaviour => behaviour.IsVisibleShopGood(shopGood));
      return false;
    }

    /// <summary>
    /// Null restrictions mean the good is unrestricted. Otherwise the collection is checked with
    /// the Simple restriction context.
    /// </summary>
    public virtual bool CheckRestrictions(IShopGoodEntity shopGood, Sh.Restrictions.RestrictionsCollection shopGoodRestrictions)
    {
      if (shopGoodRestrictions != null)
        return shopGoodRestrictions.Check(RestrictionContext.Simple);
      return true;
    }

    /// <summary>
    /// Behaviours only advance time while Game reports our normal location. Elsewhere the tick is
    /// skipped entirely.
    /// </summary>
    public void UpdateGameTime()
    {
      if (Game.IsOurNormalLocation())
      {
        using (List<BaseShopBehaviour>.Enumerator enumerator = this._behaviours.GetEnumerator())
        {
          while (enumerator.MoveNext())
            enumerator.Current.UpdateGameTime();
        }
      }
    }

    /// <summary>
    /// Stops at the first behaviour that refuses, so later behaviours are not asked. A null good
    /// can never be purchased.
    /// </summary>
    public bool CanPerformPurchase(IShopGoodEntity shopGood)
    {
      if (shopGood == null)
        return false;
      using (List<BaseShopBehaviour>.Enumerator enumerator = this._behaviours.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          if (!enumerator.Current.CanPerformPurchase(shopGood))
            return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Order matters: the inverted price is applied as a resource delta first (skipped when there
    /// is no price), then each behaviour records the purchase, then the subclass hook runs. Only
    /// after that are ShopManager subscribers told, so they see the updated state.
    /// </summary>
    public void PurchaseCompleted(IShopGoodEntity shopGood)
    {
      ResourcesCollection price = shopGood.GetPrice();
      if (price != null)
        Game.Instance.Location.OurResources.DeltaResources(price.Invert());
      this._behaviours.ForEach(behaviour => behaviour.PurchaseCompleted(shopGood));
      this.InternalPurchaseCompleted(shopGood);
      ShopManager.ShopGoodPurchaseComplete(shopGood);
    }

    /// <summary>
    /// Only one diamond purchase may be in flight. While ShopManager reports one, the in-progress
    /// message is shown instead. Otherwise the good and purchase data are wrapped and handed to
    /// MRGSWrapper.Buy.
    /// </summary>
    public virtual void ProcessRealPurchaseGood(IShopGoodEntity shopGood, RealPurchase realPurchase)
    {
      if (ShopManager.DiamondPurchaseInProgress)
      {
        MRGSWrapper.DisplayTransactionInProgressMessage();
      }
      else
      {
        BuyableShopGoodWrapper buyableShopGoodWrapper = new BuyableShopGoodWrapper(shopGood, realPurchase);
        MRGSWrapper.Buy(buyableShopGoodWrapper);
      }
    }

    public virtual bool IsExpired()
    {
      return false;
    }

    public virtual bool LockedForSale()
    {
      return false;
    }

    public virtual void InternalPurchaseCompleted(IShopGoodEntity shopGood)
    {
    }

    /// <summary>
    /// Maps the good's type to a factory method. Types without a case, such as equipment or craft
    /// pieces, use the subclass's simple strategy. Room, auto-clicker, relative-resource and
    /// premium types yield null unless a subclass overrides them, so a caller can receive a null
    /// strategy.
    /// </summary>
    public virtual IPurchaseStrategy CreatePurchaseStrategy(ShopGood shopGood)
    {
      switch (shopGood.Type)
      {
        case ShopGood.Types.Type.ROOM_GOOD:
          return this.CreateRoomStrategy();
        case ShopGood.Types.Type.ANIMAL_GOOD:
          return this.CreateAnimalStrategy();
        case ShopGood.Types.Type.AUTO_CLICKER_GOOD:
          return this.CreateAutoClickerStrategy();
        case ShopGood.Types.Type.RELATIVE_RESOURCE_GOOD:
          return this.CreateRelativeResourceStrategy();
        case ShopGood.Types.Type.PREMIUM_GOOD:
          return this.CreatePremiumStrategy();
        case ShopGood.Types.Type.DIAMOND_GOOD:
          return this.CreateDiamondStrategy();
        case ShopGood.Types.Type.CHEST_GOOD:
          return this.CreateChestStrategy();
        default:
          return this.CreateSimpleStrategy();
      }
    }

    /// <summary>
    /// Wraps a newly created simple strategy from the subclass in ChestPurchaseStrategy.
    /// </summary>
    public virtual IPurchaseStrategy CreateChestStrategy()
    {
      return new ChestPurchaseStrategy(this.CreateSimpleStrategy());
    }

    public abstract IPurchaseStrategy CreateSimpleStrategy();

    /// <summary>
    /// Returns the shared singleton, the same instance on every call.
    /// </summary>
    public virtual IPurchaseStrategy CreateDiamondStrategy()
    {
      return DiamondPurchaseStrategy.Instance;
    }

    public virtual IPurchaseStrategy CreateRoomStrategy()
    {
      return null;
    }

    public virtual IPurchaseStrategy CreateAutoClickerStrategy()
    {
      return null;
    }

    public virtual IPurchaseStrategy CreateRelativeResourceStrategy()
    {
      return null;
    }

    public virtual IPurchaseStrategy CreatePremiumStrategy()
    {
      return null;
    }

    /// <summary>
    /// Returns the shared singleton, the same instance on every call.
    /// </summary>
    public virtual IPurchaseStrategy CreateAnimalStrategy()
    {
      return AnimalPurchaseStrategy.Instance;
    }

    /// <summary>
    /// This is the source for every query in this class and is called again on each query.
    /// </summary>
    public abstract List<IShopGoodEntity> GetShopGoods();

    /// <summary>
    /// True when at least one good is buyable, passes every behaviour's visibility check and
    /// contains the resource type. The scan stops at the first such good.
    /// </summary>
    public bool ContainsAvailableShopGoodWithResource(ResourceType resourceType)
    {
      return Enumerable.Any<IShopGoodEntity>(this.GetShopGoods(), shopGood =>
      {
        if (shopGood.CanBuy() && this.IsShopGoodVisibleByCustomLogic(shopGood))
          return shopGood.ContainsResources(resourceType);
        return false;
      });
    }
  }
}
