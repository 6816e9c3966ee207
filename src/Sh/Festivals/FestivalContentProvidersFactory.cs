/*
 * Chooses the content provider object for each festival content type, with one method for active
 * festivals and one for festivals disabled by restrictions. Some types share one object (static
 * instances, or session objects such as the commander paths), while others get a new provider on
 * each call. Unknown types log an error and NONE logs a warning; both fall back to the empty
 * provider. The stored content-state request callback is passed only to the top provider.
 */
using System;
using Sh.Settings;
using Sh.Collections;
using Sh.Festivals.ContentProviders;
using Sh.Festivals.TravelZone;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    public class FestivalContentProvidersFactory
    {
        private readonly Action<FestivalContentType> _requestContentState;

        public FestivalContentProvidersFactory(Action<FestivalContentType> requestContentState)
        {
            _requestContentState = requestContentState;
        }

        /// <summary>
        /// Lottery, currency drop and object-on-location return shared static instances; commander
        /// path and collection come from the current session; show-ads, shop, currency shop, top
        /// and travel zone are created new on each call.
        /// </summary>
        public IFestivalContentProvider GetActiveContentProvider(FestivalContentType type)
        {
            switch (type)
            {
                case FestivalContentType.NONE:
                    Logger.Warning("FestivalEntry.GetActiveContentProvider NONE");
                    return EmptyFestivalContentProvider.Instance;
                case FestivalContentType.LOTTERY:
                {
                    return ContentProviders.LotteryFestivalContentProvider.Instance;
                }
                case FestivalContentType.CURRENCY_DROP:
                {
                    return FestivalContentCurrencyDropProvider.Instance;
                }
                case FestivalContentType.OBJECT_ON_LOCATION:
                {
                    // Active festivals get the object-on-location instance for enabled content;
                    // GetDisabledContentProvider returns its disabled counterpart.
                    return ObjectOnLocationFestivalContentProvider.EnabledByRestrictionsInstance;
                }
                case FestivalContentType.SHOW_ADS:
                {
                    return new FestivalContentShowAd();
                }
                case FestivalContentType.SHOP:
                {
                    return new FestivalContentShopProvider();
                }
                case FestivalContentType.COMMANDER_PATH:
                {
                    return Main.Instance.Session.CommanderPaths;
                }
                case FestivalContentType.CURRENCY_SHOP:
                {
                    return new FestivalContentCurrencyShop();
                }
                case FestivalContentType.TOP:
                {
                    return new FestivalContentTopProvider(_requestContentState);
                }
                case FestivalContentType.COLLECTION:
                {
                    return Main.Instance.Session.Collections.GetFestivalContentProvider();
                }
                case FestivalContentType.TRAVEL_ZONE:
                {
                    // Passes true for an active travel zone; the disabled path below passes false.
                    return new FestivalContentTravelZoneProvider(true);
                }
                default:
                {
                    Logger.ErrorFormat("FestivalEntry.GetActiveContentProvider can't find content provider for type {0} (active)", type);
                    return EmptyFestivalContentProvider.Instance;
                }
            }
        }

        public IFestivalContentProvider GetDisabledContentProvider(FestivalContent content)
        {
            switch (content.Type)
            {
                case FestivalContentType.OBJECT_ON_LOCATION:
                {
                    // Only object-on-location and travel zone content can appear on a restricted
                    // festival, and only when the content sets DisplayOnRestrictedFestival;
                    // otherwise they get the empty provider.
                    if (content.DisplayOnRestrictedFestival)
                    {
                            return ObjectOnLocationFestivalContentProvider.DisabledByRestrictionsInstance;
                    }
                    return EmptyFestivalContentProvider.Instance;
                }
                case FestivalContentType.TRAVEL_ZONE:
                {
                    if (content.DisplayOnRestrictedFestival)
                    {
                        return new FestivalContentTravelZoneProvider(false);
                    }

                    return EmptyFestivalContentProvider.Instance;
                }
                case FestivalContentType.NONE:
                {
                    Logger.Warning("FestivalEntry.GetDisabledContentProvider NONE");
                    return EmptyFestivalContentProvider.Instance;
                }
                // These types never appear on a restricted festival.
                case FestivalContentType.LOTTERY:
                case FestivalContentType.CURRENCY_DROP:
                case FestivalContentType.SHOW_ADS:
                case FestivalContentType.SHOP:
                case FestivalContentType.COMMANDER_PATH:
                case FestivalContentType.CURRENCY_SHOP:
                case FestivalContentType.TOP:
                case FestivalContentType.COLLECTION:
                {
                    return EmptyFestivalContentProvider.Instance;
                }
                default:
                {
                    Logger.ErrorFormat("FestivalEntry.GetDisabledContentProvider no provider for type {0}", content.Type);
                    return EmptyFestivalContentProvider.Instance;
                }
            }
        }
    }
}
