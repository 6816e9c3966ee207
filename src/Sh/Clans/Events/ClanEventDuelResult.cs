/*
 * Wraps a server clan event that reports a finished duel between the initiator and an acceptor. It
 * stores who won, a replay id and a client support flag exactly as they are passed in. It renders
 * a chat line that names the winner before the loser and never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// The result of a duel between two members.
    /// </summary>
    public class ClanEventDuelResult : AbstractClanEvent
    {
        private readonly ClanEventParticipant _acceptor;
        /// <summary>
        /// True when the acceptor won, false when the initiator won. This flag alone decides the
        /// name order in the chat text.
        /// </summary>
        private readonly bool _isAcceptorWin;
        private readonly int _replayId;
        /// <summary>
        /// Kept and exposed unchanged; nothing in this class reads it.
        /// </summary>
        private readonly bool _supportedByClient;

        public ClanEventDuelResult(BaseClanEvent serverData, ClanEventParticipant initiator, ClanEventParticipant acceptor, bool isAcceptorWin, int replayId, bool supportedByClient) : base(serverData, initiator)
        {
            _acceptor = acceptor;
            _isAcceptorWin = isAcceptorWin;
            _replayId = replayId;
            _supportedByClient = supportedByClient;
        }

        public ClanEventParticipant Acceptor
        {
            get { return _acceptor; }
        }

        public bool IsAcceptorWin
        {
            get { return _isAcceptorWin; }
        }

        public int ReplayId
        {
            get { return _replayId; }
        }

        public bool SupportedByClient
        {
            get { return _supportedByClient; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.DuelResult.$1.$2", _isAcceptorWin ? _acceptor.Name : Initiator.Name, _isAcceptorWin ? Initiator.Name : _acceptor.Name));
        }
    }
}
