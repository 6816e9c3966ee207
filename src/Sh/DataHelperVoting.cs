/*
 * Wraps each voting setting in a VotingData and finds entries by id.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh
{
    public class DataHelperVoting
    {
        private readonly List<VotingData> _voteSettingsList = new List<VotingData>();

        public DataHelperVoting()
        {
	
        }

        public void SetData(IList<Voting> votingSettings)
        {
            // A null list logs an error and keeps the previous entries; otherwise the list is
            // rebuilt from scratch.
            if (votingSettings == null)
            {
                Logger.Error("DataHelperVoting.SetData: Empty voting settings!");
                return;
            }

            _voteSettingsList.Clear();
            for (int i = 0; i < votingSettings.Count; i++)
            {
                _voteSettingsList.Add(new VotingData(votingSettings[i]));
            }
        }

        public VotingData GetVoteSetting(int id)
        {
            // Returns null when no entry matches; with duplicate ids the first entry wins.
            return _voteSettingsList.FirstOrDefault(i => i.Id == id);
        }
    }
}
