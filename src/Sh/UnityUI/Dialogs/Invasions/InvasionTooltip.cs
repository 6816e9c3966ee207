/*
 * A tooltip that shows one string, set through Init, in its text field.
 */
using UnityEngine;
using UnityEngine.UI;
using Sh.UnityUI.GuiSystem;
namespace Sh.UnityUI.Dialogs.Invasions
{
	public class InvasionTooltip : BaseTooltip
	{
		[SerializeField]
		public Text _text;

		public void Init(string text)
		{
			_text.text = text;
		}
	}
}
