namespace Sh
{
    /// <summary>
    /// The presents of a character changed; addedOrRemoved is false when presents were only
    /// removed or marked as viewed.
    /// </summary>
    public delegate void PresentsChangedDelegate(int characterId, bool addedOrRemoved);
}
