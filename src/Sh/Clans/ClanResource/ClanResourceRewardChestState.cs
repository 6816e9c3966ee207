namespace Sh.Clans.ClanResource
{
    /// <summary>
    /// Where a clan resource reward chest stands against the chest the clan has earned:
    /// DataHelperClans.GetChestRewardStateFromIndexes gives Earned, Locked or Opened, and the chest
    /// dialogs also show NotEnoughResources and EarnedHigherChest.
    /// </summary>
    public enum ClanResourceRewardChestState
    {
        Earned,
        Locked,
        Opened,
        NotEnoughResources,
        EarnedHigherChest
    }
}
