/*
 * Lists the defences recorded since they were last shown, newest first, and displays their summed
 * rating change. Start copies the pending defends from the attack log command and closes the
 * dialog at once if there are none. Otherwise it rebuilds one element per defend under the list
 * parent. The OK button closes the dialog, and the history button opens the full attack log before
 * closing.
 */
using Sh.ClientCore.Utility;
using System;
using System.Collections.Generic;
using Sh.ResourceLoading.Icons;
using Sh.ServerInteraction;
using Sh.UI;
using Sh.UnityUI.GuiSystem;
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.Dialogs
{
	public class NewDefencesDialog : BaseDialog
	{
		[SerializeField]
		private Image _donaldImage;

		[SerializeField]
		private Text _ratingDeltaText;

		[SerializeField]
		private NewDefencesDialogElement _elementPrefab;

		[SerializeField]
		private Transform _elementsParent;

		[SerializeField]
		private RawIconLoader _iconLoader;

		protected void Awake()
		{
			_iconLoader.Load(_donaldImage, delegate
			{
				_donaldImage.gameObject.SetActive(true);
			}, "DonaldSmall");
		}

		public void Start()
		{
			// Copied into a new list so that sorting doesn't reorder the collection returned by
			// the command.
			List<NewDefendsResponse.Types.Defend> list = new List<NewDefendsResponse.Types.Defend>(AttackLogCommand.NewDefends.GetNewDefends());
			if (list.Count == 0)
			{
				Logger.Error("NewDefencesDialog.Start no new defends");
				Hide(true);
				return;
			}
			list.Sort(delegate(NewDefendsResponse.Types.Defend a, NewDefendsResponse.Types.Defend b)
			{
				// Larger BattleTime sorts first, which gives newest-first order.
				return b.BattleTime - a.BattleTime;
			});
			// Removes rows left from any earlier build before the new ones are added.
			UIUtils.DestroyChildren(_elementsParent);
			int ratingDelta = 0;
			foreach (NewDefendsResponse.Types.Defend item in list)
			{
				ratingDelta += item.RatingDelta;
				NewDefencesDialogElement newDefencesDialogElement = UnityEngine.Object.Instantiate(_elementPrefab);
				newDefencesDialogElement.Init(item);
				newDefencesDialogElement.transform.SetParent(_elementsParent, false);
			}
			// The sign is written separately from the absolute value: -25 gives "-" +
			// FormatInt(25), 40 gives "+" + FormatInt(40), and 0 gets no sign.
			_ratingDeltaText.text = ((ratingDelta > 0) ? "+" : ((ratingDelta < 0) ? "-" : string.Empty)) + StringUtils.FormatInt(Math.Abs(ratingDelta));
		}

		public void OnOkClick()
		{
			Hide();
		}

		public void OnShowHistoryClick()
		{
			Main.Instance.GuiManager.ShowDialog<AttackLogDialog>();
			Hide();
		}
	}
}
