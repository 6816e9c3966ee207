namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// Reward slot for a resource reward; RewardSlotCollection holds the resource multiplier template.
    /// </summary>
    public class ResourceRewardSlot : BaseRewardSlot
    {
    }
}
