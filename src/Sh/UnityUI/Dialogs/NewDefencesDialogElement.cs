/*
 * One row of the new-defences list, filled by Init from a single defend: the attacker's name and
 * level, plus a localised result text coloured by outcome.
 */
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.Dialogs
{
	public class NewDefencesDialogElement : MonoBehaviour
	{
		[SerializeField]
		private Text _name;

		[SerializeField]
		private Text _result;

		[SerializeField]
		private Text _level;

		[SerializeField]
		private Color _winColor;

		[SerializeField]
		private Color _loseColor;

		public void Init(NewDefendsResponse.Types.Defend defend)
		{
			_name.text = defend.Attacker.Name;
			_level.text = defend.Attacker.Level.ToString();
			// DEFEAT shows the victory text in the win colour, and WIN or ALL_DEFEAT show the lose
			// text in the lose colour. Any other value logs an error and empties the text without
			// changing its colour.
			switch (defend.Result)
			{
			case BattleResultType.DEFEAT:
				_result.text = Localization.Get("LID.NewDefencesDialog.Victory");
				_result.color = _winColor;
				break;
			case BattleResultType.WIN:
			case BattleResultType.ALL_DEFEAT:
				_result.text = Localization.Get("LID.NewDefencesDialog.Lose");
				_result.color = _loseColor;
				break;
			default:
				Logger.Error("NewDefencesDialogElement.Init unknown result " + defend.Result);
				_result.text = string.Empty;
				break;
			}
		}
	}
}
