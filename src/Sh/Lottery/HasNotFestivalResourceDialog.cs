/*
 * A dialog that shows a localized description and an ad offer that rewards a resource. Init must
 * run first: it keeps the ad controller, subscribes to its OnChanged, builds the paragraphed
 * message and draws the ad section, and OnDestroy unsubscribes. Watching starts the ad and hides
 * the dialog, while the map button closes dialogs and opens the global map.
 */
using Sh.ClientCore.Scripts.UnityUI.Dialogs.Components;
using Sh.Festivals;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Scripts.UnityUI.Dialogs.AdminMessages;
using UnityEngine;
using UnityEngine.UI;
using Sh.ClientCore.Utility;


namespace Sh.Lottery
{
	public class HasNotFestivalResourceDialog : BaseDialog
	{
		[SerializeField] private Text _messageHeader;
		[SerializeField] private Text _simpleMessage;
		[SerializeField] private RectTransform _descriptionContainer;
		[SerializeField] private NewsParagraphView _paragraphPrefab;
		
		[SerializeField] private RectTransform _adButton;
		[SerializeField] private RectTransform _enableContent;
		[SerializeField] private RectTransform _disableContent;
		
		[SerializeField] private Image _resourceIcon;
		[SerializeField] private Text _resourceValue;
		
		[SerializeField] private Timer _timer;
		
		private FestivalAdController _adController;
		
		public void Init(FestivalAdController adController)
		{
			_adController = adController;
			_adController.OnChanged += RefreshAdContent;
			
			var message = Localization.Get("LID.LotteryHasNotResourceDialog.Description");
			ParagraphedMessageBuilder.BuildMessage(message, _messageHeader, _simpleMessage,
			                                       _descriptionContainer, new System.Collections.Generic.List<NewsParagraphView>(), _paragraphPrefab);
			
			RefreshAdContent();
		}
		
		private void RefreshAdContent()
		{
			// The button is greyed out while no ad can be shown or a server answer is pending;
			// OnWatchClick still checks both cases and shows a message for each.
			_adButton.gameObject.SetDesaturated(!_adController.CanShow || _adController.IsLocked);
			
			_enableContent.gameObject.SetActive(_adController.CanShow);
			_disableContent.gameObject.SetActive(!_adController.CanShow);
			
			// Only one of the two sections is visible: the reward icon and amount when an ad can
			// be shown, otherwise the cooldown timer.
			if (_adController.CanShow)
			{
				_resourceIcon.sprite = Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(_adController.RewardType);
				_resourceValue.text = "+" + StringUtils.FormatInt(_adController.RewardValue);
			}
			else
			{
				// During cooldown the timer counts down TimeToCanWatch, with its text from
				// OnAdCooldownTimer.
				_timer.Init(_adController.TimeToCanWatch, OnAdCooldownTimer);
			}
		}
		
		private string OnAdCooldownTimer(int leftSeconds)
		{
			return DateUtils.FormatSeconds(leftSeconds, 2);
		}
		
		public void OnWatchClick()
		{
			// Checks run in order: a pending server answer, then cooldown, then whether ads are
			// enabled at all; each failure shows its own localized message and leaves the dialog
			// open.
			if (_adController.IsLocked)
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.WaitingServerAnswer"));
				return;
			}
			
			if (!_adController.CanShow)
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.CooldownNotification"));
				return;
			}
			
			if (_adController.AdsEnabled)
			{
				_adController.StartWatch();
				Hide(false);
			}
			else
			{
				Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.Shop.AdsChest.NotAvailable"));
			}
		}
		
		public void OnGoToMap()
		{
			Main.Instance.GuiManager.CloseActiveDialogs();
			Main.Instance.TravelMap.ShowGlobalMap();
		}
		
		private void OnDestroy()
		{
			// Without this, later OnChanged events would keep calling RefreshAdContent on a
			// destroyed dialog.
			_adController.OnChanged -= RefreshAdContent;
		}
	}
}
