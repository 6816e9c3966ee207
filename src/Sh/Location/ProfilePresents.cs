using System.Collections.Generic;

namespace Sh.Location
{
    /// <summary>
    /// The presents a character's profile knows of: which ones can no longer be sent to it.
    /// </summary>
    public class ProfilePresents
    {
        private readonly HashSet<int> _unavailablePresentIds = new HashSet<int>();

        public void UpdateUnavailablePresents(IEnumerable<int> presentIds)
        {
            _unavailablePresentIds.Clear();
            _unavailablePresentIds.UnionWith(presentIds);
        }
    }
}
