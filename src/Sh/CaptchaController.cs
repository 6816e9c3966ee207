using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// Whether the server asks the player to pass a captcha before playing on; the main screen then
	/// shows the captcha button.
	/// </summary>
	public class CaptchaController
	{
		public bool IsCaptchaRequired
		{
			get;
			private set;
		}

		/// <summary>
		/// The question of the settings' captcha that the player is asked.
		/// </summary>
		public int QuestionId
		{
			get;
			private set;
		}

		/// <summary>
		/// Keeps the server's captcha state; the main screen's buttons (and the captcha's tooltip) follow it
		/// while a game runs.
		/// </summary>
		public void Process(CaptchaStateResponse state)
		{
			this.IsCaptchaRequired = state.Required;
			this.QuestionId = state.QuestionId;
			if (Game.Instance != null && Main.Instance.ScreenManager.HasScreen<Sh.UnityUI.MainScreen>())
			{
				Game.Instance.GetMainScreen().TryRefreshMainButtons();
				if (!state.Required)
				{
					// The captcha button is gone, and its tooltip with it.
					Main.Instance.GuiManager.HideTooltips(Game.Instance.GetMainScreen());
				}
			}
		}

		public void Dispose()
		{
			this.IsCaptchaRequired = false;
		}
	}
}
