/*
 * Carousel for Commander Path leaderboard rows, using the generic BaseCarousel behavior unchanged.
 */
using Sh.UnityUI;
using Welrevel.UnityUI;

namespace Welrevel.ClientCore.Scripts.UnityUI.Dialogs.CommanderPath.Pages.LeadersTop
{
    public class CommanderPathTopCarousel : BaseCarousel<CommanderPathTopItemData, CommanderPathTopCarouselItem>
    {
    }
}
