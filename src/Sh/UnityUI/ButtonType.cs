/*
 * Identifies UI buttons by number, with explicit values at multiples of five as anchors between
 * implicit runs.
 */
namespace Sh.UnityUI
{
    public enum ButtonType
    {
        Shop,
        CancelRoomPurchase,
        UpgradeRoom,
        ToBattle,
        /// <summary>
        /// Implicit values count on from the last explicit one, so ToBattle is 3 and 4 is unused;
        /// RemoveObstacle is 7, leaving 8 and 9 unused before RoomInfo, and VisitAttack is 13,
        /// leaving 14 unused before Storage.
        /// </summary>
        ForceBuildFree = 5,
        ForceBuild,
        RemoveObstacle,
        RoomInfo = 10,
        EditLocation,
        VisitGoHome,
        VisitAttack,
        Storage = 15,
        Quests,
        Settings,
        Caravan,
        Achievements,
        Rating = 20,
        AttackLog,
        Chat,
        Arsenal,
        Repair,
        Craft = 25,
        SpellFactory,
        SpellUpgradeFactory,
        CancelGrade,
        Train,
        StopServer = 30,
        UpdateGameAvailable,
        News,
        Clan,
        Offers,
        GlobalHealing = 35,
        Trophy,
        SeasonEvent,
        Gemstone,
        ClanWars,
        ClanWarsActive = 40,
        DecreaseTrainingByWathingAds,
        Captcha,
        CustomizeCastle,
    }
}
