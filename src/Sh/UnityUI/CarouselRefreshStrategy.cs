/*
 * Scroll choices after a carousel refresh: either end, or a remembered rect or data index.
 */
namespace Sh.UnityUI
{
    public enum CarouselRefreshStrategy
    {
        ScrollToBegin,
        ScrollToEnd, 
        RememberRectIndex,
        RememberDataIndex
    }
}
