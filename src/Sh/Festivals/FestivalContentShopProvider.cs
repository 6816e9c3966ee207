/*
 * Ties a festival shop from the session's shop manager to the festival's lifetime.
 * StartFestivalContent records the festival id and end time and looks up the shop. BindAfterInit
 * then presents the shop according to its visual type, and EndFestivalContent removes the offer
 * wrapper and raises the shop's change event. Server state is applied only when its shop id
 * matches. On the player's normal location, finishing the throne room's construction requests
 * fresh shop state, and the subscription is dropped before the location is destroyed.
 */
using Sh.Collections;
using Sh.Rooms;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.ClientCore.Scripts.ServerInteraction.Commands;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    public class FestivalContentShopProvider : IFestivalContentProvider
    {
        private int _endTime;
        private IFestivalShop _festivalShop;
        private FestivalShopLikeOffer _offerWrapper;
        private int _festivalId;
        private bool _expired;

        public void StartFestivalContent(FestivalContent festivalContent, int festivalId, int startTime,  int endTime)
        {
            // Room construction events are subscribed to only on the player's normal location;
            // OnBeforeLocationDestroyed unsubscribes under the same check.
            if (Game.IsOurNormalLocation())
            {
                Game.Instance.Location.Rooms.OnRoomConstructionComplete += OnRoomConstructionComplete;
            }

            AfterLocationLoadedCommands.Instance.BeforeLocationDestruction += OnBeforeLocationDestroyed;

            _festivalId = festivalId;
            ShopFestivalContent content = festivalContent.GetExtension(ShopFestivalContent.Ext);
            _festivalShop = Main.Instance.Session.ShopManager.GetOrCreateFestivalShop(content.ShopId);
            _endTime = endTime;
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            Logger.Error("FestivalContentShopProvider.SwitchOffByTime not supported");
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
            // Only a like-offer shop adds an offer wrapper in BindAfterInit, so only that case
            // removes one.
            if (_festivalShop.VisualSettings != null && _festivalShop.VisualSettingsType == FestivalShopVisual.Types.Type.LIKE_OFFER)
            {
                if (_offerWrapper == null)
                {
                    Logger.Error("can't find offer wrapper for festival shop from festival id " + festivalId);
                }
                Main.Instance.Session.Offers.RemoveAdditionalOffersContent(_offerWrapper);
            }

            // Raised in every case, after any offer removal.
            _festivalShop.OnChanged.Call();
        }

        public void UpdateGameTime()
        {
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            FestivalShopContentState festivalShopContentState = state.GetExtension(FestivalShopContentState.Ext);
            // A state without the shop extension (null) is not for this provider.
            if (festivalShopContentState == null) return false;
            return festivalShopContentState.ShopId == _festivalShop.Id;
        }

        public void UpdateFromState(FestivalContentState state, FestivalContent data)
        {
            FestivalShopContentState festivalShopContentState = state.GetExtension(FestivalShopContentState.Ext);
            // The festival end time is passed to the shop together with the state.
            _festivalShop.SetState(festivalShopContentState, _endTime);
        }

        public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
            switch (_festivalShop.VisualSettingsType)
            {
                case FestivalShopVisual.Types.Type.LIKE_OFFER:
                    // Like-offer shops are wrapped and registered as additional offers content
                    // until EndFestivalContent removes them.
                    _offerWrapper = new FestivalShopLikeOffer(_festivalShop, _endTime);
                    Main.Instance.Session.Offers.SetAdditionalOffersContent(_offerWrapper);
                    break;
                case FestivalShopVisual.Types.Type.COMMANDER_PATH:
                // Commander path and merchant shops need no binding here.
                case FestivalShopVisual.Types.Type.MERCHANT:
                    break;
                case FestivalShopVisual.Types.Type.COLLECTION:
                    // Collection shops are handed to every collection provider of the festival,
                    // together with that provider's content data.
                    var collections = context
                        .GetContentProviders<CollectionsFestivalContentProvider>(FestivalContentType.COLLECTION);
                    foreach (var provider in collections)
                    {
                        provider.Key.SetShop(provider.Value, _festivalShop);
                    }

                    break;
                default:
                    Logger.Error("unknown festivalShopVisualType " + _festivalShop.VisualSettingsType);
                    break;
            }
        }

        public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
            
        }

        private void OnBeforeLocationDestroyed()
        {
            if (Game.IsOurNormalLocation())
            {
                Game.Instance.Location.Rooms.OnRoomConstructionComplete -= OnRoomConstructionComplete;
            }
        }

        private void OnRoomConstructionComplete(RoomBase room)
        {
            if (room.Room.Type != Room.Types.Type.THRONE)
            {
                return;
            }

            // Skips the request while no positive festival id has been set, for example before
            // StartFestivalContent runs.
            if (_festivalId > 0)
            {
                FestivalsCommands.RequestContentState(_festivalId, FestivalContentType.SHOP);
            }
        }
    }
}
