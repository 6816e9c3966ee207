/*
 * Adapts a Character to ITooltipCharacterInfo, reading Id and Name from the wrapped object on
 * every property access.
 */
using Sh.ServerInteraction;

namespace Sh.UnityUI
{
    public class TooltipCharacterInfo : ITooltipCharacterInfo
    {
        private readonly Character _character;

        public TooltipCharacterInfo(Character character)
        {
            _character = character;
        }

        public int GameId
        {
            get { return _character.Id; }
        }

        public string Name
        {
            get { return _character.Name; }
        }
    }
}
