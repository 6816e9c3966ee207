using Sh.Settings;
using Sh.Storage;
using Sh.UnityUI;

namespace Sh.ClientCore.Scripts.UnityUI.Dialogs.Equipment.Controllers
{
    /// <summary>
    /// Info view controller of an equipment template (a reward not generated yet): no buttons, and
    /// the restrictions are those of the equipment's settings, with their possible ranges.
    /// </summary>
    public class EquipmentTemplateInfoController : EquipmentInfoStoredItemsController
    {
        public EquipmentTemplateInfoController(EquipmentTemplate template, InventoryItem slot)
            : base(new StoredEquipment(new EquipmentEntry(template.EquipmentId, template.TierId, parameters: template.ParametersList)),
                   slot, new EquipmentButtonsHideController())
        {
        }

        public override IEquipmentRestrictionsController GetRestrictionsController()
        {
            return new EquipmentRestrictionsController(Item.Description.RestrictionsList);
        }
    }
}
