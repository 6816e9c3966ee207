namespace Sh.Rooms
{
    /// <summary>
    /// A male and a female unit breeding in a living room.
    /// </summary>
    public class BreedersPair
    {
    }
}
