using System.Linq;
using Sh.Rooms;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// Explains the crafting of a workshop: one line for each element group of its active craft rules.
    /// </summary>
    public class CraftInfoTooltip : BaseTooltip
    {
        [SerializeField] private Text _descriptionLabel;

        public void Init(WorkshopRoomStateHolder workshop)
        {
            _descriptionLabel.text = workshop.ActiveCraftRules == null ? string.Empty
                : string.Join("\n", workshop.ActiveCraftRules.ElementGroupsList.Select(group => Localization.Get(group.Description)));
        }
    }
}
