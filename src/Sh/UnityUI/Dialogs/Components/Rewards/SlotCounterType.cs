namespace Sh.UnityUI.Dialogs.Components.Rewards
{
    /// <summary>
    /// Kind of count label on a reward slot; RewardSlotCollection.GetCounterPrefab matches on it.
    /// </summary>
    public enum SlotCounterType
    {
        None,
        FullBottomGolden
    }
}
