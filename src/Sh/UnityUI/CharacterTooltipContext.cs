using System;

namespace Sh.UnityUI
{
    /// <summary>
    /// What a CharacterTooltip shows: a character (or a clan) and the action of its button.
    /// </summary>
    public class CharacterTooltipContext
    {
        public enum Type
        {
            Default,
            Clan
        }

        public Type ContextType { get; private set; }

        public ITooltipCharacterInfo Info { get; private set; }

        public string Title { get; private set; }

        public int ClanId { get; private set; }

        public Action OnButton { get; private set; }

        public CharacterTooltipContext(Type type, ITooltipCharacterInfo info)
        {
            ContextType = type;
            Info = info;
            Title = info != null ? info.Name : string.Empty;
        }

        public static CharacterTooltipContext CreateForClanInfo(string clanName, int clanId, Action onBack)
        {
            return new CharacterTooltipContext(Type.Clan, null) {Title = clanName, ClanId = clanId, OnButton = onBack};
        }

        /// <summary>
        /// The player's own character has nothing to do in its tooltip.
        /// </summary>
        public bool HasButtons()
        {
            return Info != null ? Info.GameId != Game.Id : OnButton != null;
        }
    }
}
