/*
 * Holds the process-wide registry of four fixed shops plus per-instance festival shops, and
 * forwards session resets and time ticks to them. It also tracks whether a diamond purchase is in
 * flight: either a buyable is stored, or a failure timestamp was set after a focus timeout.
 * RefreshDiamonds fires when that state or the diamond prices change. The expected order is
 * DiamondPurchaseStarted and then DiamondPurchaseCompleted. OnApplicationFocus arms an
 * eight-second fallback that marks the purchase failed and asks the server for state.
 */
using Sh.Settings;
using Sh.Shop;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Sh
{
  public class ShopManager : ITimeDependentBehaviour
  {
    public static readonly NewShopGoods NewGoods = new NewShopGoods();
    public static readonly DiamondPrices DiamondPrices = new DiamondPrices();
    /// <summary>
    /// These shops are static, so they are shared by every ShopManager instance. GetShop matches
    /// exact runtime types, so one of these shops cannot be fetched by a base type.
    /// </summary>
    private static readonly List<IShop> Shops = new List<IShop>() { new NormalShop(), new PortalShop(), new TourneyShop(), new CrusadeShop() };
    private readonly Dictionary<int, IFestivalShop> _festivalShops;
    /// <summary>
    /// Non-null from DiamondPurchaseStarted until DiamondPurchaseCompleted.
    /// </summary>
    private static IBuyable _buyable;
    /// <summary>
    /// Server time at which the focus timeout declared the purchase failed, with 0 meaning unset.
    /// While it is positive, DiamondPurchaseInProgress stays true.
    /// </summary>
    private static int _purchaseFailByApplicationFocusTime;
    private const float DropDiamondPurchaseInProgressSeconds = 8f;
    /// <summary>
    /// UpdateGameTime clears the failure timestamp once server time is more than this many seconds
    /// past it. For example, a timestamp set at 1000 is still held at 1001 and cleared at 1002.
    /// </summary>
    private const int MaxWaitForServerStateSeconds = 1;

    public static bool DiamondPurchaseInProgress
    {
      get
      {
        if (ShopManager._buyable == null)
          return ShopManager._purchaseFailByApplicationFocusTime > 0;
        return true;
      }
    }

    public static event Action RefreshDiamonds;

    public static event Action<IShopGoodEntity> OnShopGoodPurchaseComplete;

    /// <summary>
    /// Every static shop is reset each time a manager is constructed, while this instance's
    /// festival shops start empty.
    /// </summary>
    public ShopManager()
    {
      using (List<IShop>.Enumerator enumerator = ShopManager.Shops.GetEnumerator())
      {
        while (enumerator.MoveNext())
          enumerator.Current.OnRecreateSession();
      }
      this._festivalShops = new Dictionary<int, IFestivalShop>();
    }

    /// <summary>
    /// Starts the timeout only when a purchase is in flight. Each such call starts another
    /// coroutine.
    /// </summary>
    public static void OnApplicationFocus()
    {
      if (!ShopManager.DiamondPurchaseInProgress)
        return;
      Main.Instance.StartCoroutine(ShopManager.DropDiamondPurchaseInProgressCoroutine());
    }

    /// <summary>
    /// After 8 seconds, if the purchase is still in flight, the failure time is recorded first so
    /// the in-progress flag stays true after DiamondPurchaseCompleted(false) clears the buyable.
    /// The server-state request goes out before that clear, while the buyable is still stored.
    /// </summary>
    private static IEnumerator DropDiamondPurchaseInProgressCoroutine()
    {
      yield return new WaitForSeconds(8f);
      if (ShopManager.DiamondPurchaseInProgress)
      {
        ShopManager._purchaseFailByApplicationFocusTime = GameTime.ServerTime;
        if (ShopManager._buyable != null)
          ShopManager._buyable.RequestServerState(new Action<ServerInteraction.BaseResponse>(ShopManager.OnServerStateResponse));
        ShopManager.DiamondPurchaseCompleted(false);
      }
    }

    /// <summary>
    /// The server answered, so the failure flag is dropped whatever the response holds, and
    /// listeners refresh.
    /// </summary>
    private static void OnServerStateResponse(ServerInteraction.BaseResponse result)
    {
      ShopManager._purchaseFailByApplicationFocusTime = 0;
      if (ShopManager.RefreshDiamonds == null)
        return;
      ShopManager.RefreshDiamonds();
    }

    /// <summary>
    /// Linear scan by exact type. Throws for any type not among the four registered shops.
    /// </summary>
    public static T GetShop<T>() where T : IShop
    {
      using (List<IShop>.Enumerator enumerator = ShopManager.Shops.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          IShop current = enumerator.Current;
          if (current.GetType() == typeof (T))
            return (T) current;
        }
      }
      throw new Exception("ShopManager.GetShop Unknown shop: " + typeof (T));
    }

    public static bool IsDiamondPricesSet()
    {
      return !ShopManager.DiamondPrices.Empty;
    }

    public static void SetDiamondPrices(IEnumerable<ProductsDidFinishedInfo> products)
    {
      ShopManager.DiamondPrices.SetPrices(products);
      if (ShopManager.RefreshDiamonds == null)
        return;
      ShopManager.RefreshDiamonds();
    }

    /// <summary>
    /// A second start while one is pending logs an error but still replaces the earlier buyable.
    /// </summary>
    public static void DiamondPurchaseStarted(IBuyable buyable)
    {
      Sh.Utils.Log.Logger.LogFormat("ShopManager.DiamondPurchaseStarted {0}", buyable);
      if (ShopManager._buyable != null)
        Sh.Utils.Log.Logger.Error("ShopManager.DiamondPurchaseStarted: _buyable != null");
      ShopManager._buyable = buyable;
      if (ShopManager.RefreshDiamonds == null)
        return;
      ShopManager.RefreshDiamonds();
    }

    /// <summary>
    /// On success the pending buyable completes its purchase, and on failure it is just dropped.
    /// Either way the slot is cleared, and success also clears any focus-timeout failure.
    /// </summary>
    public static void DiamondPurchaseCompleted(bool success)
    {
      Sh.Utils.Log.Logger.LogFormat("ShopManager.DiamondPurchaseCompleted {0}", success);
      if (success && ShopManager._buyable != null)
        ShopManager._buyable.CompletePurchase();
      ShopManager._buyable = null;
      if (success && ShopManager._purchaseFailByApplicationFocusTime > 0)
        ShopManager._purchaseFailByApplicationFocusTime = 0;
      if (ShopManager.RefreshDiamonds == null)
        return;
      ShopManager.RefreshDiamonds();
    }

    public static void ShopGoodPurchaseComplete(IShopGoodEntity shopGood)
    {
      if (ShopManager.OnShopGoodPurchaseComplete == null)
        return;
      ShopManager.OnShopGoodPurchaseComplete(shopGood);
    }

    /// <summary>
    /// Festival shops tick after the fixed shops. After that, the focus-timeout flag expires per
    /// MaxWaitForServerStateSeconds, and RefreshDiamonds fires only when the flag actually clears.
    /// </summary>
    public void UpdateGameTime()
    {
      using (List<IShop>.Enumerator enumerator = ShopManager.Shops.GetEnumerator())
      {
        while (enumerator.MoveNext())
          enumerator.Current.UpdateGameTime();
      }
      using (Dictionary<int, IFestivalShop>.ValueCollection.Enumerator enumerator = this._festivalShops.Values.GetEnumerator())
      {
        while (enumerator.MoveNext())
          enumerator.Current.UpdateGameTime();
      }
      if (ShopManager._purchaseFailByApplicationFocusTime <= 0 || GameTime.ServerTime - ShopManager._purchaseFailByApplicationFocusTime <= 1)
        return;
      ShopManager._purchaseFailByApplicationFocusTime = 0;
      if (ShopManager.RefreshDiamonds == null)
        return;
      ShopManager.RefreshDiamonds();
    }

    /// <summary>
    /// Creates a festival shop on the first request for an id and returns that same instance
    /// afterwards.
    /// </summary>
    public IFestivalShop GetOrCreateFestivalShop(int id)
    {
      if (!this._festivalShops.ContainsKey(id))
        this._festivalShops[id] = new FestivalShop(id);
      return this._festivalShops[id];
    }

    public TimeDependentType GetTimeDependentType()
    {
      return TimeDependentType.SessionBehaviour;
    }

    public int GetTimeDependentId()
    {
      return 11;
    }
  }
}
