namespace Sh
{
	/// <summary>
	/// SessionBehaviour objects live as long as the session; LocationBehaviour objects as long as
	/// the loaded location.
	/// </summary>
	public enum TimeDependentType
	{
		SessionBehaviour,
		LocationBehaviour
	}
}
