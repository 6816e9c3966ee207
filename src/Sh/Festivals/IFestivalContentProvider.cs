using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.Festivals
{
    /// <summary>
    /// One kind of festival content: started and ended with its festival, fed by the server's content states.
    /// </summary>
    public interface IFestivalContentProvider
    {
        void StartFestivalContent(FestivalContent content, int festivalId, int startTime, int endTime);
        void SwitchOffByTime(FestivalContent data, int festivalId);
        void EndFestivalContent(FestivalContent festivalContent, int festivalId);
        void UpdateGameTime();
        bool ContentApplicableFor(FestivalContentState state);
        void UpdateFromState(FestivalContentState state, FestivalContent data);
        void BindAfterInit(FestivalContent festivalContent, IFestivalContentBinderContext context);
        void AfterFestivalInited(FestivalContent festivalContent, IFestivalContentBinderContext context);
    }
}
