/*
 * Fills the upgrade dialog of a production room with its description and two dual bars, one for
 * hourly production and one for storage capacity. The next grade is looked up by the room id,
 * Grade + 1 and the same stack size. Each bar shows the current grade's value next to the next
 * grade's.
 */
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI.ProgressBars;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs
{
    public class ProductionRoomUpgradeDialog : BaseUpgradeRoomDialog
    {
        [SerializeField]
        private Text roomDescription;

        [SerializeField]
        private ProgressBarDualUpgrade productionProgressBar;

        [SerializeField]
        private ProgressBarDualUpgrade capacityProgressBar;

        protected override void InitUpgradeRoom()
        {
            roomDescription.text = Localization.Get(this.room.Room.LongDescription);
            var currentRoom = this.room.Room;

            var productionRoomArticle = currentRoom.GetExtension<ProductionArticle>(ProductionArticle.Ext);
            var productionNextRoomArticle = DataHelper.GetRoom(
                currentRoom.Id, currentRoom.Grade + 1, currentRoom.StackSize
            ).GetExtension<ProductionArticle>(ProductionArticle.Ext);
            var productionMaxRoomArticle = DataHelper.GetRoomMaxGrade(currentRoom)
                                                     .GetExtension<ProductionArticle>(ProductionArticle.Ext);

            ResourceIcons resourceSprites = Main.Instance.SpriteStorages.ResourceIcons;

            // Both bars take their range and their icon from the max-grade article, so the
            // resource icon shown is the max grade's.
            productionProgressBar.Init(
                productionMaxRoomArticle.ProductionPerHour,
                resourceSprites.GetGameResourceSprite(productionMaxRoomArticle.ProducibleResource)
            );

            productionProgressBar.SetProgress(
                productionRoomArticle.ProductionPerHour,
                productionNextRoomArticle.ProductionPerHour
            );

            capacityProgressBar.Init(
                productionMaxRoomArticle.Capacity,
                resourceSprites.GetStorageResourceSprite(productionMaxRoomArticle.ProducibleResource)
            );

            capacityProgressBar.SetProgress(
                productionRoomArticle.Capacity,
                productionNextRoomArticle.Capacity
            );
        }
    }
}
