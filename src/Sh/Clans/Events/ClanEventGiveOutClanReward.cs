/*
 * Wraps a server clan event in which a clan war reward was given to a member. It keeps the awarded
 * character and the reward taken from the event's extension, and renders a chat line with the
 * awarded member's name that never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// The clan head gave a clan war reward to a member.
    /// </summary>
    public class ClanEventGiveOutClanReward : AbstractClanEvent
    {
        private readonly Character _awarded;
        private readonly Sh.Settings.Reward _reward;

        /// <summary>
        /// The initiator is ClanEventParticipant.Invalid, so the only person this event names is
        /// the awarded character.
        /// </summary>
        public ClanEventGiveOutClanReward(BaseClanEvent serverData, GiveOutClanWarRewardEvent extension, Character awarded) : base(serverData, ClanEventParticipant.Invalid)
        {
            _awarded = awarded;
            // Only the reward is read from the extension. The extension object itself is not kept.
            _reward = extension.Reward;
        }

        public Character Awarded
        {
            get { return _awarded; }
        }

        public Sh.Settings.Reward Reward
        {
            get { return _reward; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.GiveOutReward.$1", _awarded.Name));
        }
    }
}
