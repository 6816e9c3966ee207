namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// Reward slot for an equipment template, templated in RewardSlotCollection.
    /// </summary>
    public class EquipmentTemplateRewardSlot : BaseRewardSlot
    {
    }
}
