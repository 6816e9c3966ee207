/*
 * A modal dialog that explains why an attack could not start and decides what its button does.
 * Awake loads the shared background image. Init stores the failure reason and picks the
 * description and button texts; only the player-online case also swaps in a custom icon. OnClick
 * branches on the same stored reason: some cases close the dialog, while others reload the
 * location or the whole scene. Init must therefore run before the button is used.
 */
using Sh.ResourceLoading.Icons;
using Sh.ServerInteraction;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Screens;
using UnityEngine;
using UnityEngine.UI;
namespace Sh.UnityUI.Dialogs
{
	public class PvpFailDialog : BaseDialog
	{
		[SerializeField]
		private Image _image;

		[SerializeField]
		private Text _description;

		[SerializeField]
		private Text _buttonLabel;

		[SerializeField]
		private Image _customIcon;

		[SerializeField]
		private Sprite _onlineImage;

		[SerializeField]
		private RawIconLoader _iconLoader;

		private EAttackFailReason _reason;

		protected void Awake()
		{
			// The background image is made visible only once loading finishes.
			_iconLoader.Load(_image, delegate
			{
				_image.gameObject.SetActive(true);
			}, "attentionBack");
		}

		public void Init(EAttackFailReason reason)
		{
			_reason = reason;
			// UNKNOWN_FAIL and any unlisted reason get the same generic error text and an Ok
			// label.
			switch (_reason)
			{
			case EAttackFailReason.PLAYER_IN_BATTLE:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Player.In.Batle");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			case EAttackFailReason.PLAYER_ONLINE:
				_customIcon.sprite = _onlineImage;
				_customIcon.SetNativeSize();
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Player.Online");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			case EAttackFailReason.UNDER_PROTECTION:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Player.Under.Protection");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			// This is the only case with its own button label, matching its location reload in
			// OnClick.
			case EAttackFailReason.CONCURRENT_MODIFICATIONS:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Concurent.Modifications.Description");
				_buttonLabel.text = Localization.Get("LID.Attack.Fail.Reason.Concurent.Modifications.Ok");
				break;
			case EAttackFailReason.SERVER_STOP_PLANNED:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Planned.Server.Stop.Description");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			case EAttackFailReason.PORTAL_BATTLES_STOPPED:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Portal.Battles.Stopped");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			case EAttackFailReason.TOURNEY_PHASE_COMPLETED:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Tourney.PhaseComplete");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			case EAttackFailReason.UNKNOWN_FAIL:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Player.Unknown.Error");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			default:
				_description.text = Localization.Get("LID.Attack.Fail.Reason.Player.Unknown.Error");
				_buttonLabel.text = Localization.Get("LID.Ok");
				break;
			}
		}

		public void OnClick()
		{
			switch (_reason)
			{
			case EAttackFailReason.CONCURRENT_MODIFICATIONS:
				// The location reloads only while visiting a scouted location. Otherwise the click
				// does nothing and the dialog stays open.
				if (Game.IsVisitLocation() && Game.Instance.Location is ScoutedLocation scoutedLocation)
				{
					Main.Instance.SceneController.ShowLoadingScene();
					scoutedLocation.ReloadLocation();
				}
				break;
			case EAttackFailReason.PLAYER_ONLINE:
			{
				// When visiting, the scout screen's waiting flag is cleared, if the screen exists,
				// before the dialog closes.
				if (Game.IsVisitLocation())
				{
					ScoutScreen screen = Main.Instance.ScreenManager.GetScreen<ScoutScreen>();
					if (screen != null)
					{
						screen.SetWaitingForResponse(false);
					}
				}
				Hide(false);
				break;
			}
			case EAttackFailReason.PORTAL_BATTLES_STOPPED:
				// While visiting, the portal state is requested again and the dialog closes.
				// Elsewhere, the scene reloads as after a battle.
				if (Game.IsVisitLocation())
				{
					PortalCommands.SendGetPortalState();
					Hide(false);
				}
				else
				{
					Main.Instance.SceneController.Reload(SceneController.ReloadReason.ReturnFromBattle);
				}
				break;
			// All other reasons, including player in battle and under protection, reload the scene
			// as a return from battle.
			default:
				Main.Instance.SceneController.Reload(SceneController.ReloadReason.ReturnFromBattle);
				break;
			}
		}

		/// <summary>
		/// Back input does nothing, so the dialog can only be left through OnClick.
		/// </summary>
		public override void HandleBack()
		{
		}

		public override bool IsModal()
		{
			return true;
		}
	}
}
