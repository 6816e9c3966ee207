/*
 * Copies one clan war battle record from server data into read-only fields at construction, so
 * later changes to the source object do not show here.
 */
using Sh.ServerInteraction;

namespace Sh.Clans.ClanWars
{
    public class ClanWarBattleWrapper
    {
        private readonly int _participant1;
        private readonly int _participant2;
        private readonly int _winnerId;
        private readonly long _replayId;
        private readonly int _startTime;
        private readonly bool _replaySupported;

        public ClanWarBattleWrapper(ClanWarBattleInfo info)
        {
            _participant1 = info.Participant1;
            _participant2 = info.Participant2;
            _winnerId = info.WinnerId;
            _replayId = info.ReplayId;
            _startTime = info.StartTime;
            // Stored inverted so callers read a positive flag: ReplayUnsupported false gives
            // ReplaySupported true.
            _replaySupported = !info.ReplayUnsupported;
        }

        public int Participant1
        {
            get { return _participant1; }
        }

        public int Participant2
        {
            get { return _participant2; }
        }

        public int WinnerId
        {
            get { return _winnerId; }
        }

        public long ReplayId
        {
            get { return _replayId; }
        }

        public int StartTime
        {
            get { return _startTime; }
        }

        public bool ReplaySupported
        {
            get { return _replaySupported; }
        }
    }
}
