namespace Sh.Rooms
{
    /// <summary>
    /// What a tap on a room collects.
    /// </summary>
    public enum RoomCollectableKind
    {
        Resources,
        Craft,
        Trophies,
        GemstonesCraftPiecesDiffuse,
    }
}
