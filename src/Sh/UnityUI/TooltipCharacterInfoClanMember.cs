/*
 * Adapts a ClanMember to ITooltipCharacterInfo, reading GameId and Name from the wrapped member on
 * every property access.
 */
using Sh.Clans;

namespace Sh.UnityUI
{
    public class TooltipCharacterInfoClanMember : ITooltipCharacterInfo
    {
        private readonly ClanMember _member;

        public TooltipCharacterInfoClanMember(ClanMember member)
        {
            _member = member;
        }

        public int GameId
        {
            get { return _member.GameId; }
        }

        public string Name
        {
            get { return _member.Name; }
        }
    }
}
