using Sh.Settings;

namespace Sh.Rooms.SpellFactory
{
    /// <summary>
    /// A spell factory room of the location. Spells name the article of the factory that makes
    /// them (Spell.FactoryRoomId).
    /// </summary>
    public class SpellFactoryRoom : RoomBase
    {
        public Room BaseArticle
        {
            get { return Room; }
        }
    }
}
