using System.Collections.Generic;
using Sh.Settings;

namespace Sh.Festivals
{
    /// <summary>
    /// What running festivals add to other activities. AdditionalTourneyRewards holds the extra
    /// tourney rewards by throne room grade, then by place; DataHelperTourney adds them to a copy
    /// of the grade's ranked awards.
    /// </summary>
    public static class FestivalsAdditionalResources
    {
        private static readonly Dictionary<int, Dictionary<int, List<Reward>>> _additionalTourneyRewards = new Dictionary<int, Dictionary<int, List<Reward>>>();

        public static Dictionary<int, Dictionary<int, List<Reward>>> AdditionalTourneyRewards
        {
            get { return _additionalTourneyRewards; }
        }
    }
}
