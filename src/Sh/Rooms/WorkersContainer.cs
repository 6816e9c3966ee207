namespace Sh.Rooms
{
    /// <summary>
    /// The units working in a room.
    /// </summary>
    public class WorkersContainer
    {
    }
}
