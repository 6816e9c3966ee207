/*
 * Wraps a server clan event in which a member's clan role was changed. It keeps the target
 * character and the new role from the extension, and renders a chat line with the initiator, the
 * target and the role's localized name. The event never expires.
 */
using Sh.Chat;
using Sh.ServerInteraction;

namespace Sh.Clans.Events
{
    /// <summary>
    /// A member got a new role in the clan.
    /// </summary>
    public class ClanEventRoleChanged : AbstractClanEvent
    {
        private readonly Character _target;
        private readonly Welrevel.ServerInteraction.ClanMemberRole _newRole;

        public ClanEventRoleChanged(Character target, RoleChangedEvent extension, ClanEventParticipant initiator, BaseClanEvent serverData) : base(serverData, initiator)
        {
            _target = target;
            _newRole = extension.NewRole;
        }

        public Character Target
        {
            get { return _target; }
        }

        public Welrevel.ServerInteraction.ClanMemberRole NewRole
        {
            get { return _newRole; }
        }

        public override bool IsExpired()
        {
            return false;
        }

        public override IChatMessage CreateClanChatMessage()
        {
            // The third argument is localized in two steps. The role value is looked up in the
            // clan settings, then that role's NameLid is localized into the name that fills the
            // third placeholder.
            return new Chat.ClanChatEventMessage(this, Localization.Get("LID.ClanEvents.RoleChanged.$1.$2.$3", Initiator.Name, _target.Name, Localization.Get(DataHelper.Clans.GetRole(_newRole).NameLid)));
        }
    }
}
