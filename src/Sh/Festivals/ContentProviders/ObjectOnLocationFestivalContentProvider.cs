using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Festivals.ContentProviders
{
    /// <summary>
    /// The objects festivals put on the location: one provider for running festivals, one for festivals
    /// disabled by restrictions that still show them.
    /// </summary>
    public class ObjectOnLocationFestivalContentProvider : IFestivalContentProvider
    {
        public static readonly ObjectOnLocationFestivalContentProvider EnabledByRestrictionsInstance =
            new ObjectOnLocationFestivalContentProvider(true);

        public static readonly ObjectOnLocationFestivalContentProvider DisabledByRestrictionsInstance =
            new ObjectOnLocationFestivalContentProvider(false);

        private readonly bool _enabledByRestrictions;
        private readonly Dictionary<int, FestivalContent> _contents = new Dictionary<int, FestivalContent>();

        private ObjectOnLocationFestivalContentProvider(bool enabledByRestrictions)
        {
            _enabledByRestrictions = enabledByRestrictions;
        }

        public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
        {
            _contents[festivalId] = content;
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            _contents.Remove(festivalId);
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
            _contents.Remove(festivalId);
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
    }
}
