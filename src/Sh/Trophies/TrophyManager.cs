using System.Collections.Generic;
using Sh.ServerInteraction;

namespace Sh.Trophies
{
    /// <summary>
    /// The player's trophies, by id, as the server last sent them.
    /// </summary>
    public class TrophyManager
    {
        private readonly Dictionary<int, TrophyEntry> _trophies = new Dictionary<int, TrophyEntry>();

        public void Init(TrophiesInfo info)
        {
            _trophies.Clear();
            AddChanges(info.TrophiesList);
        }

        public void AddChanges(IEnumerable<TrophyEntry> trophies)
        {
            foreach (TrophyEntry trophy in trophies)
                _trophies[trophy.Id] = trophy;
        }
    }
}
