/*
 * Places one object per started content on the player's location and removes all of a festival's
 * objects when the festival switches off by time or ends. StartFestivalContent builds a GameObject
 * from the content's object extension: it positions the object by cell, gives it bounds, an
 * animation and a click handler, adds the handler to the location's selectables and records the
 * object under the festival id. RemoveObjects destroys every recorded object of an id. The two
 * shared instances differ only in whether the click handler gets an action that opens the
 * festival's shop.
 */
using System;
using System.Collections.Generic;
using Sh.Rooms;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;
using Object = UnityEngine.Object;

namespace Sh.Festivals.ContentProviders
{
    /// <summary>
    /// The objects festivals put on the location: one provider for running festivals, one for festivals
    /// disabled by restrictions that still show them. Each object stands at its cell of the player's own
    /// location, and a tap on the object of a running festival opens the festival's shop it names.
    /// </summary>
    public class ObjectOnLocationFestivalContentProvider : IFestivalContentProvider
    {
        /// <summary>
        /// Its objects open the named shop on tap, and it alone takes OBJECT_ON_LOCATION server
        /// state.
        /// </summary>
        public static readonly ObjectOnLocationFestivalContentProvider EnabledByRestrictionsInstance =
            new ObjectOnLocationFestivalContentProvider(true);

        /// <summary>
        /// Its objects get a null click action and it takes no server state.
        /// </summary>
        public static readonly ObjectOnLocationFestivalContentProvider DisabledByRestrictionsInstance =
            new ObjectOnLocationFestivalContentProvider(false);

        private readonly bool _enabledByRestrictions;
        /// <summary>
        /// Objects per festival id; a festival with several contents of this type owns several
        /// objects, all destroyed together.
        /// </summary>
        private readonly Dictionary<int, List<GameObject>> _objects = new Dictionary<int, List<GameObject>>();

        private ObjectOnLocationFestivalContentProvider(bool enabledByRestrictions)
        {
            _enabledByRestrictions = enabledByRestrictions;
        }

        public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
        {
            // Off the player's own normal location nothing is placed or recorded, so a later
            // remove finds no entry and returns.
            if (!Game.IsOurNormalLocation())
            {
                return;
            }
            ObjectOnLocationFestivalContent data = content.GetExtension(ObjectOnLocationFestivalContent.Ext);
            GameObject placed = new GameObject("FestivalObject" + festivalId);
            // Cell coordinates scale to world units: with a 2 by 1 cell, cell (3, 4) sits at (6,
            // 4, 0).
            placed.transform.position = new Vector3(data.X * LocationRooms.CellSize.x, data.Y * LocationRooms.CellSize.y, 0f);
            // The object's art covers its cell.
            Vector3 size = new Vector3(LocationRooms.CellSize.x, LocationRooms.CellSize.y, 0f);
            // Centre at half the size with the full size spans from the object's origin one cell
            // right and up, e.g. (0, 0) to (2, 1) for a 2 by 1 cell.
            placed.AddComponent<MeshRenderer>().localBounds = new Bounds(size * 0.5f, size);
            int sortingOrder;
            placed.AddComponent<FestivalContentObjectOnLocationAnimation>().Init(data.Visual, 0, out sortingOrder, 1f);
            FestivalContentObjectOnLocationClickHandler clickHandler = placed.AddComponent<FestivalContentObjectOnLocationClickHandler>();
            // The cast gives both branches of the conditional one type. The lambda captures
            // festivalId and data, so the shop id is looked up at tap time, not at placement.
            clickHandler.Refresh(_enabledByRestrictions ? () => OpenShop(festivalId, data.ShopType) : (Action)null);
            Game.Instance.Location.Selectables.Add(clickHandler);

            List<GameObject> objects;
            // The list is made on the festival's first object; later starts of the same festival
            // append to it.
            if (!_objects.TryGetValue(festivalId, out objects))
            {
                _objects[festivalId] = objects = new List<GameObject>();
            }
            objects.Add(placed);
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            // Switching off by time and ending remove the objects in the same way.
            RemoveObjects(festivalId);
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
            RemoveObjects(festivalId);
        }

        public void UpdateGameTime()
        {
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            // Only objects of running festivals take server state.
            return _enabledByRestrictions && state.Type == FestivalContentType.OBJECT_ON_LOCATION;
        }

        public void UpdateFromState(FestivalContentState state, FestivalContent data)
        {
        }

        public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }

        public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }

        /// <summary>
        /// Objects already gone with an earlier location are skipped.
        /// </summary>
        private void RemoveObjects(int festivalId)
        {
            List<GameObject> objects;
            // Ids with nothing recorded, such as festivals started off the normal location or
            // already removed, return with nothing to do.
            if (!_objects.TryGetValue(festivalId, out objects))
            {
                return;
            }
            foreach (GameObject placed in objects)
            {
                // Unity's overloaded equality makes a destroyed object read as null here.
                if (placed != null)
                {
                    Object.Destroy(placed);
                }
            }
            // Dropping the entry makes a second remove a no-op and lets a later start begin a
            // fresh list.
            _objects.Remove(festivalId);
        }

        /// <summary>
        /// The merchant shows its shop; a commander path's shop opens the path it is bound to.
        /// </summary>
        private static void OpenShop(int festivalId, FestivalShopVisual.Types.Type shopType)
        {
            // A negative id means the festival has no shop of this type, and the tap does nothing.
            int shopId = DataHelper.DataHelperFestivalShops.GetFestivalShopId(festivalId, shopType);
            if (shopId < 0)
            {
                return;
            }
            switch (shopType)
            {
                case FestivalShopVisual.Types.Type.MERCHANT:
                    Main.Instance.GuiManager.ShowDialog<MerchantPurchaseDialog>().Init(shopId);
                    break;
                case FestivalShopVisual.Types.Type.COMMANDER_PATH:
                    // The shop manager fetches or creates the shop first, because the dialog takes
                    // the commander path id from the shop's currency settings, not the shop id.
                    IFestivalShop shop = Main.Instance.Session.ShopManager.GetOrCreateFestivalShop(shopId);
                    Main.Instance.GuiManager.ShowDialog<CommanderPathDialog>().Init(shop.CurrencyShopSettings.CommanderPathId);
                    break;
                default:
                    Logger.Error("ObjectOnLocationFestivalContentProvider: no dialog for festival shop type " + shopType);
                    break;
            }
        }
    }
}
