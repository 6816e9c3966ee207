namespace Sh.Rooms
{
    /// <summary>
    /// The craft a workshop runs: its element, process and completion.
    /// </summary>
    public class WorkshopRoomCraftState
    {
    }
}
