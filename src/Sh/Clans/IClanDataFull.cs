using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Clans
{
	/// <summary>
	/// A clan with its members and the fields its info page shows.
	/// </summary>
	public interface IClanDataFull : IClanData
	{
		IEnumerable<ClanMember> Members { get; }

		int ClanWarRating { get; }

		string Description { get; }

		int MinRatingToJoin { get; }

		Locale Locale { get; }

		bool HasSubstitution();

		bool HasFreePlaceInHighRanks();
	}
}
