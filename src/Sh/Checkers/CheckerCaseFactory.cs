using Sh.Rooms;
using Sh.Settings;
using static Sh.Settings.CraftRules.Types;

namespace Sh.Checkers
{
    /// <summary>
    /// Makes the checker cases of the game's actions against the current location.
    /// </summary>
    public static class CheckerCaseFactory
    {
        public static CheckerCase CreateForRoomAvailableCheck(Room room, RoomGood roomGood)
        {
            return new RoomAvailableCheckerCase(Game.Instance.Location.Rooms, room, roomGood);
        }

        /// <summary>
        /// Building the room of a shop good needs the room's limit on the location not reached.
        /// </summary>
        public static CheckerCase CreateForBuildRoom(IShopGoodEntity shopGood, Room room, RoomGood roomGood)
        {
            return CreateForRoomAvailableCheck(room, roomGood);
        }

        /// <summary>
        /// Taking the resources off needs the location to hold them all; failMessageLid null gives
        /// the common message.
        /// </summary>
        public static CheckerCase CreateForHasEnoughResources(ResourcesCollection resources, string failMessageLid)
        {
            return new HasEnoughResourcesCheckerCase(resources, failMessageLid);
        }

        public static CheckerCase CreateForOpenChest(Chest chest)
        {
            return new OpenChestCheckerCase(chest);
        }

        public static CheckerCase CreateForStartCraft(WorkshopRoomStateHolder workshop, CraftElement craftElement)
        {
            return new StartCraftCheckerCase(workshop, craftElement);
        }
    }
}
