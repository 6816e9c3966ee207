namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// Reward slot for a generic gemstone reward, templated in RewardSlotCollection.
    /// </summary>
    public class GenericGemstoneRewardSlot : BaseRewardSlot
    {
    }
}
