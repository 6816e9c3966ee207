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

		public void Dispose()
		{
			this.IsCaptchaRequired = false;
		}
	}
}
