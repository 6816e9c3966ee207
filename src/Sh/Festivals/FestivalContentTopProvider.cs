/*
 * Keeps the top settings of the most recently started festival content and the server's state for
 * it. Starting reads the top extension and calls the injected callback to request TOP state. The
 * state arrives through UpdateFromState, which ContentApplicableFor admits for TOP states only.
 * Ending clears the state but keeps the settings.
 */
using System;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.Festivals
{
    /// <summary>
    /// The rating top of a festival: its settings, and the server's state of the top, asked for when the content starts.
    /// </summary>
    public class FestivalContentTopProvider : IFestivalContentProvider
    {
        /// <summary>
        /// Called with TOP on every start to ask for the content state.
        /// </summary>
        private readonly Action<FestivalContentType> _requestContentState;
        private TopFestivalContent _content;
        private FestivalContentState _state;

        public FestivalContentTopProvider(Action<FestivalContentType> requestContentState)
        {
            _requestContentState = requestContentState;
        }

        public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
        {
            // Each start overwrites the settings of any earlier start.
            _content = content.GetExtension(TopFestivalContent.Ext);
            _requestContentState(FestivalContentType.TOP);
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
            // Only logs an error; the settings and state stay as they were.
            Logger.Error("FestivalContentTopProvider.SwitchOffByTime not supported");
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
            // Only the state is dropped; the settings remain until the next start.
            _state = null;
        }

        public void UpdateGameTime()
        {
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            return state.Type == FestivalContentType.TOP;
        }

        public void UpdateFromState(FestivalContentState state, FestivalContent data)
        {
            _state = state;
        }

        public void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }

        public void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context)
        {
        }
    }
}
