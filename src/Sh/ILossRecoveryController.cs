namespace Sh
{
	/// <summary>
	/// Recovery of a lost battle for a rewarded ad.
	/// </summary>
	public interface ILossRecoveryController
	{
		void Dispose();
	}
}
