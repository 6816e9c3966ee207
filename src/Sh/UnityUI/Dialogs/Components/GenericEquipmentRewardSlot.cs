namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// Reward slot for a generic equipment reward, templated in RewardSlotCollection.
    /// </summary>
    public class GenericEquipmentRewardSlot : BaseRewardSlot
    {
    }
}
