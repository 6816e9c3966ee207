using Sh.ServerInteraction;

namespace Sh.Clans
{
	/// <summary>
	/// A clan as the client knows it. Id 0 stands for no clan.
	/// </summary>
	public interface IClanData
	{
		int Id { get; }

		string Name { get; }

		ClanInfo.Types.ClanEmblem Emblem { get; }

		ClanInvitePolicy InvitePolicy { get; }

		int MembersCount { get; }

		int MaxMembersCount { get; }

		int Rating { get; }

		IClanDataFull ConvertToFullInfo();
	}
}
