using System.Collections.Generic;
using Sh.ServerInteraction;

namespace Sh
{
	/// <summary>
	/// The profile whose presents are shown or to whom a present is sent.
	/// </summary>
	public interface IProfilePresentsData
	{
		CharacterWithClanInfo GetRecipient();

		bool IsOurProfile();

		bool IsRemovePresentButtonVisible();

		List<int> GetAvailableGroups();

		bool CheckSendRestrictions(IPresentData present);
	}
}
