using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// The presents received and reserved by the player; stepped with the session to drop expired
	/// ones.
	/// </summary>
	public interface IPresentsController : ITimeDependentBehaviour
	{
		event PresentsChangedDelegate OnPresentsChanged;

		void AddReceivedPresentInRuntime(int characterId, IPresentData present);

		bool RemoveReceivedPresentInRuntime(int characterId, IPresentData present);

		bool IsReservedPresent(IPresentData present);

		void TryBuyOrSendPresent(IPresentData present, int recipientId,
			ReceievedPresentEntry.Types.VisibilityState visibilityState, string description);

		bool IsExpired(IPresentData presentData);

		bool HasAnyNotViewedPresents();

		bool IsNotViewedPresent(int characterId, IPresentData present);

		void TryMarkAsViewed(IPresentData present);

		void Dispose();
	}
}
