/*
 * Shows a rating prompt whose stars, rate button and postpone action report back through callbacks
 * given to Init. Awake loads the icon and wires every star in the list to OnRateStarClicked. A
 * star click records that star's id, lights the stars up to it and reveals the rate button. Rating
 * or postponing runs its stored callback and then hides the dialog at once. The back key counts as
 * postponing.
 */
using System;
using System.Collections.Generic;
using Sh;
using Sh.ResourceLoading.Icons;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs.RateMe
{
	public class RateMeDialog : BaseDialog
	{
		[SerializeField]
		private Image _frogusImage;

		[SerializeField]
		private List<RateMeStar> _stars;

		[SerializeField]
		private RectTransform _rateButton;

		[SerializeField]
		private Text _description;

		[SerializeField]
		private RawIconLoader _iconLoader;

		private Action _delayClickedAction;

		private Action<int> _rateClickedAction;

		/// <summary>
		/// Stays 0 until a star is clicked, so 0 is what the rate callback receives if it runs
		/// before any star is chosen.
		/// </summary>
		private int _selectedRating;

		protected void Awake()
		{
			// The image is turned on only in the load callback, so it keeps its prefab state until
			// the icon arrives.
			_iconLoader.Load(_frogusImage, delegate
			{
				_frogusImage.gameObject.SetActive(true);
			}, "FrogusRateMe");
			foreach (RateMeStar star in _stars)
			{
				star.Init(OnRateStarClicked);
			}
		}

		public void Init(Action onDelayClicked, Action<int> onRateClicked)
		{
			_delayClickedAction = onDelayClicked;
			_rateClickedAction = onRateClicked;
		}

		public void OnDelayClicked()
		{
			if (_delayClickedAction != null)
			{
				_delayClickedAction();
			}
			Hide(immediate: true);
		}

		public void OnRateButtonClicked()
		{
			StatisticsCommands.SendCommonStatistics(ClientStatisticsType.RATE_GAME_CLICKED);
			if (_rateClickedAction != null)
			{
				_rateClickedAction(_selectedRating);
			}
			Hide(immediate: true);
		}

		public void OnRateStarClicked(int id)
		{
			_selectedRating = id;
			foreach (RateMeStar star in _stars)
			{
				// Stars with an id up to the chosen one light up: with ids 1 to 5, clicking 3
				// lights 1, 2 and 3 and clears 4 and 5.
				star.Select(star.GetId() <= id);
			}
			_description.gameObject.SetActive(false);
			_rateButton.gameObject.SetActive(true);
		}

		public override void HandleBack()
		{
			OnDelayClicked();
		}

		public override bool ShouldBeClosedByClickOutside()
		{
			// Returning false keeps the dialog open on outside taps, so it closes only through its
			// buttons or the back key.
			return false;
		}
	}
}
