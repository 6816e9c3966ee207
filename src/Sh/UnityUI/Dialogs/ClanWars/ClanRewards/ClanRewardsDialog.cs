/*
 * Declares a rewards dialog type with no behaviour beyond BaseDialog's.
 */
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI.Dialogs.ClanWars.ClanRewards
{
    public class ClanRewardsDialog : BaseDialog
    {
    }
}
