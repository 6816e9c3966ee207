namespace Sh.Offers
{
	/// <summary>
	/// A page of the offers dialog: an active offer or extra content that looks like one.
	/// </summary>
	public interface IOfferPageContent
	{
		bool CanShowInDialog();

		/// <summary>
		/// True once the server time has passed the dead time by more than delay seconds.
		/// </summary>
		bool IsDeadByTime(int delay);

		bool IsDeadByCustomLogic();

		bool IsOneShot();

		int GetDeadTime();
	}
}
