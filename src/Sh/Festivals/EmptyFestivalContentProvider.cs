/*
 * A shared provider that does nothing: every lifecycle call returns at once and
 * ContentApplicableFor is always false, so it never receives server state. Holding no state, the
 * one instance can serve any number of festivals and contents.
 */
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Festivals
{
    /// <summary>
    /// The provider of a content that has none: it does nothing and takes no state.
    /// </summary>
    public class EmptyFestivalContentProvider : IFestivalContentProvider
    {
        /// <summary>
        /// Stateless, so the single shared instance serves every caller.
        /// </summary>
        public static readonly EmptyFestivalContentProvider Instance = new EmptyFestivalContentProvider();

        public void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime)
        {
        }

        public void SwitchOffByTime(FestivalContent data, int festivalId)
        {
        }

        public void EndFestivalContent(FestivalContent festivalContent, int festivalId)
        {
        }

        public void UpdateGameTime()
        {
        }

        public bool ContentApplicableFor(FestivalContentState state)
        {
            // With this false, no server state is routed here.
            return false;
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
