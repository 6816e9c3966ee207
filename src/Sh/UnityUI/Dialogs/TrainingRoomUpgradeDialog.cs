/*
 * Upgrade dialog for a training room: it shows the room description and a progress bar scaled to
 * the max-grade train cap, with the current cap as progress and the next grade's cap as the
 * target.
 */
using Sh.Rooms.HelpingComponents;
using Sh.Settings;
using Sh.Utils.Log;
using Sh.UnityUI.ProgressBars;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs
{
    public class TrainingRoomUpgradeDialog : BaseUpgradeRoomDialog
    {
        [SerializeField]
        private Text _roomDescription;

        [SerializeField]
        private ProgressBarDualUpgrade _progress = null;

        protected override void InitUpgradeRoom()
        {
            _roomDescription.text = Localization.Get(room.Room.LongDescription);
            TrainingRoomArticle curRoomArticle =
                room.Room.GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext);
            // The next grade's article is looked up with the same id and stack size and a grade
            // one higher.
            TrainingRoomArticle nextRoomArticle =
                DataHelper.GetRoom(room.Room.Id, room.Room.Grade + 1, room.Room.StackSize)
                    .GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext);

            TrainingRoomArticle maxGradeRoomArticle =
                DataHelper.GetRoomMaxGrade(room.Room).GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext);

            _progress.Init(TrainUnitInfo.GetRoomTrainCap(maxGradeRoomArticle),
                DataHelper.StatData.GetUnitStatIcon(maxGradeRoomArticle.Stat));

            _progress.SetProgress(TrainUnitInfo.GetRoomTrainCap(curRoomArticle),
                TrainUnitInfo.GetRoomTrainCap(nextRoomArticle));

            // The label reads the current cap plus the gain; caps of 40 now and 50 at the next
            // grade show "40 + 10".
            _progress.SetValue(string.Format("{0} + {1}", TrainUnitInfo.GetRoomTrainCap(curRoomArticle),
                (TrainUnitInfo.GetRoomTrainCap(nextRoomArticle) - TrainUnitInfo.GetRoomTrainCap(curRoomArticle))));
        }
    }
}
