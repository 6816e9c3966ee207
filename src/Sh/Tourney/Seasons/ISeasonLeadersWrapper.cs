/*
 * Non-generic enumerable over season leaders that can also build a SeasonLeadersRecord.Leader
 * list.
 */
using System.Collections;
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Tourney.Seasons
{
    public interface ISeasonLeadersWrapper : IEnumerable
    {
        IList<SeasonLeadersRecord.Leader> CreateLeadersList();
    }
}
