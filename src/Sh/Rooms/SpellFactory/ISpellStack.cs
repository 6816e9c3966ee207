/*
 * Read-only pairing of a spell identifier with a count.
 */
namespace Sh.Rooms.SpellFactory
{
    public interface ISpellStack
    {
        int SpellId { get; }
        int Count { get; }
    }
}
