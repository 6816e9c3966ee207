/*
 * Carousel item for a present in a profile. Init stores the presenter and lets it fill this view
 * through SetIcon and SetGlowVisible. A click asks the presenter to open the present description.
 */
using Sh;
using Sh.UnityUI;
using Sh.ResourceLoading.Icons;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
	public class PresentProfilePreview : CarouselItem<IPresentPresenter>, IPresentProfilePreview
	{
		[SerializeField] private Image _iconImage;
		[SerializeField] private GameObject _throbber;
		[SerializeField] private GameObject _glow;
		[SerializeField] private Button _button;
		[SerializeField] private Text _newPresentLabel;

		public override IPresentPresenter Data { get; protected set; }

		public override void Init(IPresentPresenter data)
		{
			Data = data;
			data.PrepareProfilePreview(this);
		}

		public override void Clear()
		{
		}

		protected void Awake()
		{
			// Starts with the icon hidden behind the throbber and the glow off. The click listener
			// is added once here and reads Data at click time, so Clear has nothing to remove.
			_iconImage.enabled = false;
			_throbber.SetActive(true);
			_glow.SetActive(false);
			_newPresentLabel.text = Localization.Get("LID.Present.New");
			
			_button.onClick.AddListener(OnClick);
		}

		public void SetIcon(string iconName)
		{
			_iconImage.enabled = false;
			_throbber.SetActive(true);
			
			RawIconLoader.Load(_iconImage, iconName, () =>
			{
				_iconImage.enabled = true;
				_throbber.SetActive(false);
			});
		}

		public void SetGlowVisible(bool visible)
		{
			_glow.SetActive(visible);
		}

		private void OnClick()
		{
			if (Data != null)
			{
				Data.HandleOpenPresentDescription();
			}
		}
	}
}
