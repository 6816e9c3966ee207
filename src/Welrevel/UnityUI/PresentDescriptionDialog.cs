/*
 * Dialog view for one received present, filled through its setters. These set the title, an icon
 * loaded behind a throbber, the sender name or an unknown-sender label, an optional lifetime
 * countdown, an optional description and a remove button. The sender info button stays disabled
 * from Awake until SetPrepareSenderTooltipHandler supplies a handler. Clicking it then opens a
 * CharacterTooltip at the button and passes it to that handler to fill. OnDestroyed tells
 * listeners when the object is destroyed.
 */
using Sh;
using Sh.UnityUI;
using System;
using Sh.ResourceLoading.Icons;
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
	public class PresentDescriptionDialog : BaseDialog, IPresentDescriptionView
	{
		[SerializeField] private Text _titleLabel;
		[SerializeField] private Image _iconImage;
		[SerializeField] private GameObject _iconThrobber;
		[SerializeField] private Text _senderNameLabel;
		[SerializeField] private Text _unknownSenderName;
		[SerializeField] private Button _senderInfoButton;
		[SerializeField] private Button _removeButton;
		[SerializeField] private GameObject _lifeTimePanel;
		[SerializeField] private Timer _lifetimeTimer;
		[SerializeField] private Text _descriptionLabel;
		
		private Action<CharacterTooltip> _prepareTooltipHandler;

		public event Action OnDestroyed;

		protected void Awake()
		{
			_iconThrobber.SetActive(true);
			_iconImage.enabled = false;
			_senderInfoButton.enabled = false;
		}

		protected void OnDestroy()
		{
			if (OnDestroyed != null) OnDestroyed();
		}

		public void SetName(string text)
		{
			_titleLabel.text = text;
		}

		public void SetIcon(string iconName)
		{
			RawIconLoader.Load(_iconImage, iconName, () =>
			{
				_iconThrobber.SetActive(false);
				_iconImage.enabled = true;
			});
		}

		public void SetSender(CharacterWithClanInfo characterWithClanInfo, bool visibleSender)
		{
			_senderNameLabel.gameObject.SetActive(visibleSender);
			_unknownSenderName.gameObject.SetActive(!visibleSender);

			if (visibleSender)
			{
				_senderNameLabel.text = characterWithClanInfo.Character.Name;
			}
		}

		public void SetPrepareSenderTooltipHandler(Action<CharacterTooltip> clickHandler)
		{
			_senderInfoButton.enabled = true;
			_prepareTooltipHandler = clickHandler;
			// Clearing first means repeated calls leave one ShowSenderTooltip listener instead of
			// several.
			_senderInfoButton.onClick.RemoveAllListeners();
			_senderInfoButton.onClick.AddListener(ShowSenderTooltip);
		}

		public void SetRemoveClickHandler(Action clickHandler)
		{
			_removeButton.onClick.AddListener(() =>
			{
				clickHandler();
			});
		}

		public void SetLifeTime(int? seconds, int sendTime)
		{
			// The panel shows only for a positive lifetime, and the timer gets the seconds left
			// until sendTime plus the lifetime in server time. For example, sent at 1000 with
			// lifetime 600 and server time 1300 gives 300.
			var visible = seconds.HasValue && seconds.Value > 0;
			_lifeTimePanel.SetActive(visible);
			if (visible)
			{
				var deadline = sendTime + seconds.Value - GameTime.ServerTime;
				_lifetimeTimer.Init(deadline);
			}
		}

		public void SetDescription(string text)
		{
			var visible = !string.IsNullOrEmpty(text);
			_descriptionLabel.gameObject.SetActive(visible);
			if (visible)
			{
				_descriptionLabel.text = text;
			}
		}

		public void SetCanRemove(bool canRemove)
		{
			_removeButton.gameObject.SetActive(canRemove);
		}

		private void ShowSenderTooltip()
		{
			if (_prepareTooltipHandler != null)
			{
				var tooltip = ((ITooltipsManager)Main.Instance.GuiManager).ShowTooltip<CharacterTooltip>(this, _senderInfoButton.transform.position);
				_prepareTooltipHandler(tooltip);
			}
		}
	}
}
