/*
 * Pairs a festival content provider with its content data, festival id and festival end time, and
 * forwards lifecycle calls to the provider along with that data. UpdateGameTime also switches the
 * content off, once, when server time reaches the configured number of seconds before the festival
 * ends. It routes ad-watch notifications to ad-showing providers, and it exposes the data's
 * extensions and the provider cast to a requested type.
 */
using System.Collections.Generic;
using Sh.Ad;
using Sh.Collections;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    public class FestivalContentProviderWithData
    {
        private readonly IFestivalContentProvider _contentProvider;
        private readonly FestivalContent _data;
        private readonly int _festivalId;
        private readonly int _festivalEndTime;
        private bool _switchedOff;

        public FestivalContentProviderWithData(IFestivalContentProvider contentProvider, FestivalContent data,
            int festivalEndTime, int festivalId)
        {
            _festivalId = festivalId;
            _festivalEndTime = festivalEndTime;
            _contentProvider = contentProvider;
            _data = data;
        }

        public void End()
        {
            _contentProvider.EndFestivalContent(_data, _festivalId);
        }

        public void TryUpdateFromState(FestivalContentState contentState)
        {
            // Server state is applied only when the provider claims it, so the same state can be
            // offered to several providers and each keeps only its own.
            if (_contentProvider.ContentApplicableFor(contentState))
                _contentProvider.UpdateFromState(contentState, _data);
        }

        public FestivalContentType GetContentType()
        {
            return _data.Type;
        }

        public void UpdateGameTime()
        {
            // Example: with end time 10000 and SwitchOffSecondsFromEnd 600, the switch-off happens
            // at server time 9400 or later. _switchedOff keeps it to a single call, and the
            // provider's own update still runs on every tick.
            if (!_switchedOff && _data.HasSwitchOffSecondsFromEnd &&
                GameTime.ServerTime >= _festivalEndTime - _data.SwitchOffSecondsFromEnd)
            {
                _contentProvider.SwitchOffByTime(_data, _festivalId);
                _switchedOff = true;
            }

            _contentProvider.UpdateGameTime();
        }

        public void BindAfterInit(IFestivalContentBinderContext context)
        {
            _contentProvider.BindAfterInit(_data, context);
        }

        public void AfterFestivalInited(IFestivalContentBinderContext context)
        {
            _contentProvider.AfterFestivalInited(_data, context);
        }

        public void TryProcessAdWatching(ShowFestivalAdsNotification notification)
        {
            // Only ad-showing providers handle notifications, and only for their own placement.
            FestivalContentShowAd showAd = _contentProvider as FestivalContentShowAd;
            if (showAd == null) return;

            if (showAd.HasSamePlacementId(notification.AdsPlacement))
            {
                showAd.ProcessAdWatching(notification);
            }
        }

        public TExtension GetDataExtension<TExtension>(
            Google.ProtocolBuffers.GeneratedExtensionLite<FestivalContent, TExtension> extension)
        {
            return _data.GetExtension(extension);
        }

        public KeyValuePair<T, FestivalContent> GetContentProviderAndData<T>() where T : class, IFestivalContentProvider
        {
            // The key is null when the provider is not of type T; the data is returned either way.
            return new KeyValuePair<T, FestivalContent>(_contentProvider as T, _data);
        }
    }
}
