using Sh.UnityUI.GuiSystem;

namespace Welrevel.UnityUI.Dialogs.Premium
{
	/// <summary>
	/// Tooltip for speedup buttons.
	/// </summary>
	public class SpeedUpButtonTooltip : BaseTooltip
	{
	}
}
