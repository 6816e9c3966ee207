using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;

namespace Sh.Clans.ClanWars.Restrictions
{
    /// <summary>
    /// The rules of a clan war point: the throne grade a player needs there (the location
    /// restriction) and the restrictions on the units of a squad.
    /// </summary>
    public class ClanWarPointRestrictionsCollection
    {
        private readonly ClanWarPointRestrictions _restrictions;

        public ClanWarPointRestrictionsCollection(ClanWarPointRestrictions restrictions)
        {
            _restrictions = restrictions ?? ClanWarPointRestrictions.DefaultInstance;
        }

        public bool HasLocationRestrictions()
        {
            return _restrictions.HasMinThroneGrade;
        }

        public bool CheckOnlyLocationRestrictions()
        {
            if (!HasLocationRestrictions())
            {
                return true;
            }

            return Game.Instance.Location.Rooms.GetThroneRoomGrade() >= _restrictions.MinThroneGrade;
        }

        public IList<string> GetOnlyLocationRestrictionText()
        {
            var result = new List<string>();
            if (HasLocationRestrictions())
            {
                result.Add(Localization.Get("LID.ClanWars.Restriction.ThroneGrade.$1", _restrictions.MinThroneGrade.ToString()));
            }

            return result;
        }

        public IList<string> GetSquadDescriptionsList()
        {
            return _restrictions.SquadRestrictionsList.Select(item => Localization.Get(item.Description)).ToList();
        }

        /// <summary>
        /// 0 when the point does not limit the squad's size.
        /// </summary>
        public int GetMaxUnitsInSquad()
        {
            return _restrictions.HasMaxUnitsInSquad ? _restrictions.MaxUnitsInSquad : 0;
        }
    }
}
