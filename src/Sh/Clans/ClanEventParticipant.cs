using Sh.ServerInteraction;
using Sh.UnityUI;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;

namespace Sh.Clans
{
    /// <summary>
    /// A member taking part in a clan event, with the role it had then.
    /// </summary>
    public class ClanEventParticipant : ITooltipCharacterInfo
    {
        /// <summary>
        /// Stands for no member, e.g. for an event the server caused.
        /// </summary>
        public static readonly ClanEventParticipant Invalid = new ClanEventParticipant(0, string.Empty, ClanMemberRole.SOLDIER);

        public int GameId { get; private set; }

        public string Name { get; private set; }

        public ClanMemberRole Role { get; private set; }

        private ClanEventParticipant(int gameId, string name, ClanMemberRole role)
        {
            GameId = gameId;
            Name = name;
            Role = role;
        }

        public static ClanEventParticipant CreateFromCharacter(Character character, ClanMemberRole role)
        {
            return new ClanEventParticipant(character.Id, character.Name, role);
        }
    }
}
