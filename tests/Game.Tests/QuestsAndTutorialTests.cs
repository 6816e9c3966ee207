using System.Linq;
using ServerStandIn;
using Sh;
using Sh.Quests;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using Welrevel.UnityUI;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;

namespace Game.Tests
{
    [Collection("Engine")]
    public class QuestsAndTutorialTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public QuestsAndTutorialTests(RunningGame game)
        {
            _game = game;
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.RunUntil(() => !Main.Instance.GuiManager.HasDialog<BaseDialog>(), "no dialog");
        }

        [Fact]
        public void TheQuestDialogListsTheChapterTasksAndTakesAFinishedTasksReward()
        {
            var dialog = Main.Instance.GuiManager.ShowDialog<QuestDialog>();
            // The lists' art holds their layout groups.
            foreach (var list in dialog.GetComponentsInChildren<RectTransform>(true).Where(t => t.name == "QuestsContainer"))
                list.gameObject.AddComponent<UnityEngine.UI.VerticalLayoutGroup>();
            dialog.OnSelectChapterQuests();
            Assert.Equal(2, dialog.GetComponentsInChildren<QuestTask>(true).Length);
            int gold = _game.Server.State.Resources[PlayerState.Gold];

            // The stand-in's gold is over the storage, so the player is asked first.
            dialog.OnClickClaimReward();
            SimpleDialog question = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<SimpleDialog>(shown => question = shown);
            _game.Deliver(() => question.OnYesNo(true));

            Assert.Equal(SettingsPackage.FinishedQuestId, _game.Requests.Last(r => r.Type == RequestType.CLAIM_QUEST_REWARD).GetExtension(ClaimQuestRewardRequest.Cmd).QuestId);
            Assert.Equal(gold + 10, _game.Server.State.Resources[PlayerState.Gold]);
            Assert.Equal(new[] { SettingsPackage.OpenQuestId }, Sh.Game.Instance.Location.Quests.ChapterQuests.QuestEntryList.Select(q => q.Id));
            _game.RunUntil(() => dialog.GetComponentsInChildren<QuestTask>(true).Length == 1, "the list without the claimed task");
        }
    }
}
