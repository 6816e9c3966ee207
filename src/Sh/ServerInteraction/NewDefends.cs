using System.Collections.Generic;

namespace Sh.ServerInteraction
{
    /// <summary>
    /// The defences the player has not seen yet, as the server last sent them.
    /// </summary>
    public class NewDefends
    {
        private readonly List<NewDefendsResponse.Types.Defend> _defends = new List<NewDefendsResponse.Types.Defend>();

        public IList<NewDefendsResponse.Types.Defend> GetNewDefends()
        {
            return _defends;
        }

        public void Set(NewDefendsResponse response)
        {
            _defends.Clear();
            _defends.AddRange(response.DefendsList);
        }
    }
}
