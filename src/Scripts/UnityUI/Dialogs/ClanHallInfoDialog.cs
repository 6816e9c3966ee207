/*
 * Fills a room info dialog with the room's localized long description and one progress bar per
 * donation resource. Each bar compares the amount the room's current grade accepts with the amount
 * its maximum grade accepts.
 */
using Sh;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.ProgressBars;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Scripts.UnityUI.Dialogs
{
    public class ClanHallInfoDialog : BaseRoomDialog
    {
        [SerializeField] Text description;
        [SerializeField] IconedProgressBar _progressPrefab;
        [SerializeField] GridLayoutGroup _grid;

        protected override void Init()
        {
            description.text = Localization.Get(room.Room.LongDescription);

            var donateSettings = DataHelper.Clans.GetDonateSettingsForGrade(room.Room.Grade);
            var maxDonateSettings = DataHelper.Clans.GetDonateSettingsForGrade(DataHelper.GetRoomMaxGrade(room.Room).Grade);

            foreach (var setting in donateSettings)
            {
                var bar = Instantiate(_progressPrefab);
                bar.transform.SetParent(_grid.transform, false);
                var resourceType = setting.ResourceType;
                // First throws if the max grade's settings lack this resource type, so every
                // resource at the current grade must also appear at the max grade.
                var maxDonateSetting = maxDonateSettings.First(item => item.ResourceType == resourceType);
                // Amount is pieces times piece size. For example, 5 pieces of 100 give 500; with a
                // max of 10 pieces of 200 (2000), the bar receives 2000, then 500.
                var amount = setting.DonatePiecesCount * setting.DonatePieceSize;
                
                var maxAmount = maxDonateSetting.DonatePieceSize * maxDonateSetting.DonatePiecesCount;

                bar.SetIcon(Sh.Main.Instance.SpriteStorages.ResourceIcons.GetGameResourceSprite(resourceType));
                bar.SetProgress(maxAmount, amount);
            }
        }
    }
}
