/*
 * One shared instance records the ids of festivals whose currency drop content has started and
 * forgets an id when that content switches off by time or ends. It takes no server state;
 * UpdateFromState only logs an error.
 */
using System.Collections.Generic;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    /// <summary>
    /// The currency drop content of festivals: one provider for all festivals, knowing which of them drop currency.
    /// </summary>
    public class FestivalContentCurrencyDropProvider : IFestivalContentProvider
    {
        public static readonly FestivalContentCurrencyDropProvider Instance = new FestivalContentCurrencyDropProvider();

        /// <summary>
        /// Ids of festivals with active currency drop content; a duplicate start leaves one entry.
        /// </summary>
        private readonly HashSet<int> _festivalIds = new HashSet<int>();

        public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
        {
            _festivalIds.Add(festivalId);
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            // Unlike the lottery provider, switching off by time removes the id just as ending
            // does.
            _festivalIds.Remove(festivalId);
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
            _festivalIds.Remove(festivalId);
        }

        public void UpdateGameTime()
        {
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            // Always false, so no server state is routed to UpdateFromState.
            return false;
        }

        public void UpdateFromState(FestivalContentState state, FestivalContent data)
        {
            // Logs an error and changes nothing.
            Logger.Error("FestivalContentCurrencyDropProvider.UpdateFromState not supported");
        }

        public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }

        public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }
    }
}
