/*
 * A read-only view of a clan over a server ClanInfo, plus an optional member list copied on
 * construction; it serves as its own full info. The member cap, the high-rank limit and the locale
 * come from DataHelper.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;

namespace Sh.Clans.Data
{
	/// <summary>
	/// A clan from the server's clan info, with the members when the server sent them.
	/// </summary>
	public class ClanData : IClanDataFull
	{
		private readonly ClanInfo _info;
		private readonly List<ClanMember> _members;

		public ClanData(ClanInfo info, IEnumerable<ClanMember> members = null)
		{
			_info = info;
			// ToList makes a new list, so later changes to the caller's sequence are not seen
			// here.
			_members = members != null ? members.ToList() : new List<ClanMember>();
		}

		public int Id
		{
			get { return _info.Id; }
		}

		public string Name
		{
			get { return _info.Name; }
		}

		public ClanInfo.Types.ClanEmblem Emblem
		{
			get { return _info.Standard; }
		}

		public ClanInvitePolicy InvitePolicy
		{
			get { return _info.InvitePolicy; }
		}

		/// <summary>
		/// The server's count when it sent no members.
		/// </summary>
		public int MembersCount
		{
			// Members present means their count is used; otherwise the server's MembersCount if
			// set, else 0, e.g. no members and MembersCount 12 gives 12.
			get { return _members.Count > 0 || !_info.HasMembersCount ? _members.Count : _info.MembersCount; }
		}

		public int MaxMembersCount
		{
			get { return DataHelper.Clans.MaxClanMembersCount; }
		}

		public int Rating
		{
			get { return _info.Rating; }
		}

		public IEnumerable<ClanMember> Members
		{
			get { return _members; }
		}

		public int ClanWarRating
		{
			get { return _info.HasClanWarRating ? _info.ClanWarRating : 0; }
		}

		public string Description
		{
			get { return _info.Description ?? string.Empty; }
		}

		public int MinRatingToJoin
		{
			get { return _info.MinRatingToJoin; }
		}

		public Locale Locale
		{
			get { return DataHelper.Locales.GetLocale(_info.LocaleId); }
		}

		public bool HasSubstitution()
		{
			return _members.Any(member => member.Role.Role == ClanMemberRole.SUBSTITUTION);
		}

		public bool HasFreePlaceInHighRanks()
		{
			// There is a free place while high-rank members are fewer than MaxHighRanksCount; an
			// empty member list always has one.
			return _members.Count(member => member.Role.IsHighRank()) < DataHelper.Clans.MaxHighRanksCount;
		}

		public IClanDataFull ConvertToFullInfo()
		{
			return this;
		}
	}
}
