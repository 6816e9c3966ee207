using Sh.Settings;

namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// Reward slot for an equipment template, templated in RewardSlotCollection.
    /// </summary>
    public class EquipmentTemplateRewardSlot : BaseRewardSlot
    {
        private EquipmentTemplate _template;

        public void Init(EquipmentTemplate template)
        {
            _template = template;
        }
    }
}
