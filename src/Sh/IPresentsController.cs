namespace Sh
{
	/// <summary>
	/// The presents received and reserved by the player; stepped with the session to drop expired
	/// ones.
	/// </summary>
	public interface IPresentsController : ITimeDependentBehaviour
	{
		void Dispose();
	}
}
