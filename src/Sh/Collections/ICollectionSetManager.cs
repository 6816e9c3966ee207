using Sh.Festivals;

namespace Sh.Collections
{
	/// <summary>
	/// A running collection set as its dialog's pages see it: its shop, its advertisement and its time.
	/// </summary>
	public interface ICollectionSetManager
	{
		IFestivalShop GetShop();

		FestivalAdController GetAd();

		ICollectionSetTime GetTime();
	}
}
