namespace Sh.UnityUI.Dialogs.Components.Rewards
{
    /// <summary>
    /// Back picture of a reward slot.
    /// </summary>
    public enum SlotBackResource
    {
        NonReceived,
        Received,
        Convex
    }
}
