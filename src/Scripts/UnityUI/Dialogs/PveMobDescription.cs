/*
 * Fills a mob description dialog. Both public Init overloads give the enemy slot its data, either
 * a live battle object or mob settings, and then share one private step that sets the class and
 * description texts. That step forces a canvas update so the text generator's line count is
 * current, and it widens the content background when the description runs past 16 lines.
 */
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;
namespace Scripts.UnityUI.Dialogs
{
	public class PveMobDescription : BaseDialog
	{
		[SerializeField]
		private Text _classText;

		[SerializeField]
		private Text _description;

		[SerializeField]
		private EnemySlot _enemySlot;

		[SerializeField]
		private LayoutElement _contentBack;

		public void Init(BattleObject battleUnit, BattleClass battleClass, string description)
		{
			_enemySlot.SetEnemy(battleUnit);
			Init(battleClass, description);
		}

		public void Init(MobSettings mobSettings, BattleClass battleClass, string description)
		{
			_enemySlot.SetEnemy(mobSettings);
			Init(battleClass, description);
		}

		private void Init(BattleClass battleClass, string description)
		{
			_classText.text = ((battleClass != null) ? Localization.Get(battleClass.Description) : string.Empty);
			// A null or empty description falls back to the default key. Any other description is
			// itself passed to Localization as a key.
			_description.text = Localization.Get(string.IsNullOrEmpty(description) ? "LID.PveMobDescription.Default" : description);
			Canvas.ForceUpdateCanvases();
			// The line count is only current after ForceUpdateCanvases. At 17 lines or more, the
			// background gets a minimum width of 1000 so the text spreads out.
			if (_description.cachedTextGenerator.lineCount > 16)
			{
				_contentBack.minWidth = 1000f;
			}
		}

		public void OnClick()
		{
			Hide(false);
		}

		public override bool ShouldHaveHorizontalScreenSafeFields()
		{
			return false;
		}

		public override bool ShouldHaveVerticalScreenSafeFields()
		{
			return false;
		}
	}
}
