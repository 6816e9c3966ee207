/*
 * Defines the hooks every shop behaviour must answer; BaseShop calls these in turn for each
 * behaviour on session reset, time tick, purchase permission, purchase completion and visibility.
 * Each behaviour keeps its owning shop and that shop's shared mutable event dispatcher.
 */
using System.Collections.Generic;

namespace Sh
{
  public abstract class BaseShopBehaviour
  {
    protected readonly IShop Shop;
    protected readonly ShopEventsDispatcher.Mutable EventsDispatcher;

    protected BaseShopBehaviour(IShop shop, ShopEventsDispatcher.Mutable eventsDispatcher)
    {
      this.Shop = shop;
      this.EventsDispatcher = eventsDispatcher;
    }

    public abstract void OnRecreateSession();

    public abstract void UpdateGameTime();

    public abstract bool CanPerformPurchase(IShopGoodEntity shopGood);

    public abstract void PurchaseCompleted(IShopGoodEntity shopGood);

    public abstract bool IsVisibleShopGood(IShopGoodEntity shopGood);

    /// <summary>
    /// Two goods are equal when their ids give the same integer, and that integer is also the hash.
    /// A null never equals anything, not even another null.
    /// </summary>
    protected class ShopGoodsComparator : IEqualityComparer<IShopGoodEntity>
    {
      public static readonly BaseShopBehaviour.ShopGoodsComparator Instance = new BaseShopBehaviour.ShopGoodsComparator();

      public bool Equals(IShopGoodEntity x, IShopGoodEntity y)
      {
        if (x == null || y == null)
          return false;
        return x.GetId().AsInt() == y.GetId().AsInt();
      }

      public int GetHashCode(IShopGoodEntity obj)
      {
        return obj.GetId().AsInt();
      }
    }
  }
}
