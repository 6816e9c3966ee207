using UnityEngine.UI;

namespace Sh.UnityUI.Screens.MainScreen
{
	/// <summary>
	/// A button of the main screen's context panel.
	/// </summary>
	public struct ContextButton
	{
		public Button button;

		public ContextButton(Button button)
		{
			this.button = button;
		}
	}
}
