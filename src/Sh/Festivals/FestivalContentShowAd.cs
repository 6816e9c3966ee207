/*
 * Provides rewarded video ads as festival content. It builds an ad controller from the content's
 * settings, keeps it updated from server state and game time, and hands it to the screen that
 * shows the ad. When the server reports a watched ad for this placement, ProcessAdWatching updates
 * the controller's counter and cooldown and grants the rewards from the notification.
 * StartFestivalContent must run before the other calls, which use the content or controller it
 * creates.
 */
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    public class FestivalContentShowAd : IFestivalContentProvider
    {
        private ShowAdsFestivalContent _content;
        private FestivalAdController _adController;

        public void StartFestivalContent(FestivalContent festivalContent, int festivalId, int startTime, int endTime)
        {
            _content = festivalContent.GetExtension(ShowAdsFestivalContent.Ext);
            AdFestivalSettings settings = new AdFestivalSettings(_content);
            _adController = new FestivalAdController();
            _adController.InitSettings(settings);
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            Logger.Error("FestivalContentShowAd.SwitchOffByTime not supported");
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
        }

        public void UpdateGameTime()
        {
            _adController.UpdateGameTime();
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            // Accepts only show-ads states whose placement equals the controller's client
            // placement, so each ad content in a festival takes only its own state.
            if (state.Type != FestivalContentType.SHOW_ADS) return false;
            FestivalAdsEntry festivalAdsEntry = state.GetExtension(FestivalAdsState.Ext).AdsEntry;
            if (_adController != null)
                return festivalAdsEntry.AdsPlacement == _adController.ReplaceId;
            return false;
        }

        public void UpdateFromState(FestivalContentState state, FestivalContent data)
        {
            _adController.SetState(state);
        }

        public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
            int sourceId = _content.GuiDependency.SourceId;
            // The GUI dependency names the consumer. A lottery or commander path found by source
            // id gets the controller directly; for collections, every collection provider receives
            // it along with the source id. Unknown types log an error and leave the controller
            // unbound.
            switch (_content.GuiDependency.GuiType)
            {
                case ShowAdsFestivalContent.Types.GuiType.LOTTERY:
                    Main.Instance.Session.Lotteries.GetLottery(sourceId).AdController = _adController;
                    break;
                case ShowAdsFestivalContent.Types.GuiType.COMMANDER_PATH:
                    Main.Instance.Session.CommanderPaths.GetCommanderPath(sourceId).AdController = _adController;
                    break;
                case ShowAdsFestivalContent.Types.GuiType.COLLECTIONS:
                    var collections = context
                        .GetContentProviders<Collections.CollectionsFestivalContentProvider>(FestivalContentType
                            .COLLECTION);
                    foreach (var provider in collections)
                    {
                        provider.Key.SetAdController(_content.GuiDependency.SourceId, _adController);
                    }

                    break;
                default:
                    Logger.Error("FestivalContentShowAd.BindAdProvider unknown gui type");
                    break;
            }
        }

        public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }

        public bool HasSamePlacementId(string placementId)
        {
            // Compares against the content's AdsPlacement, while ContentApplicableFor compares
            // against the controller's ClientPlacement.
            return _content.AdsPlacement == placementId;
        }

        public void ProcessAdWatching(ShowFestivalAdsNotification notification)
        {
            // Repeats the placement test that callers such as FestivalContentProviderWithData
            // already make; on a mismatch it logs and grants nothing.
            if (!HasSamePlacementId(notification.AdsPlacement))
            {
                Logger.Error("content has not same placement Id" + notification);
                return;
            }

            // The controller is updated before the notification's reward list is granted.
            _adController.ProcessWatchedReward();
            RewardsManager.GiveWithoutCheck(notification.RewardsList);
        }
    }
}
