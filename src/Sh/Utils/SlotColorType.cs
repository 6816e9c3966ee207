namespace Sh.Utils
{
    /// <summary>
    /// Colour set of a slot background, chosen by where the slot is shown.
    /// </summary>
    public enum SlotColorType
    {
        Reward,
        Inventory,
        Resources
    }
}
