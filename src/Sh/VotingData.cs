using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// A voting of the settings, found by its id.
    /// </summary>
    public class VotingData
    {
        private readonly Voting _data;

        public VotingData(Voting data)
        {
            _data = data;
        }

        public int Id
        {
            get { return _data.Id; }
        }
    }
}
