using Sh.Rooms;
using static Sh.Settings.CraftRules.Types;

namespace Sh.Checkers
{
    /// <summary>
    /// Holds while the workshop may start the element: no craft running, its pieces in the storage
    /// and its resources on the location.
    /// </summary>
    public class StartCraftCheckerCase : CheckerCase
    {
        private readonly WorkshopRoomStateHolder _workshop;
        private readonly CraftElement _craftElement;

        public StartCraftCheckerCase(WorkshopRoomStateHolder workshop, CraftElement craftElement)
        {
            _workshop = workshop;
            _craftElement = craftElement;
        }

        public override bool Check()
        {
            return _workshop != null && _craftElement != null && _workshop.CanStartCraft(_craftElement.Id);
        }

        /// <summary>
        /// Names the first requirement that fails, in the order the workshop checks them.
        /// </summary>
        public override string GetFailMessageLid()
        {
            if (_workshop != null && _workshop.HasActiveCraftElement())
                return "LID.Craft.Active.Title";
            if (_workshop != null && _craftElement != null && !_workshop.CanStartCraftByPieces(_craftElement))
                return "LID.Craft.NotEnoughCraftPieces";
            return "LID.Errors.NotEnoughResources";
        }
    }
}
