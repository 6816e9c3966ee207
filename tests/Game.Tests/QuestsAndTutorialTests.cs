/*
 * Runs quest, achievement, tutorial and offer flows in the running game and checks the client's
 * UI, the recorded requests and the server's state. The constructor closes every dialog and waits
 * until none is shown, so each test starts from the main screen. Tests then open dialogs, tap
 * through them with the fixture and run frames until the expected view appears. Server-side fields
 * such as premium end, claimed daily quests and tutorial steps are set directly before the client
 * acts on them.
 */
using System.Linq;
using ServerStandIn;
using Sh;
using Sh.Quests;
using Sh.ServerInteraction;
using Sh.Tutorial;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Achievements;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Tutorial;
using UnityEngine;
using Object = UnityEngine.Object;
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
            // Closing can take frames, so the constructor waits until no BaseDialog is left.
            _game.RunUntil(() => !Main.Instance.GuiManager.HasDialog<BaseDialog>(), "no dialog");
        }

        [Fact]
        public void TheQuestDialogListsTheChapterTasksAndClaimsOnlyAFinishedTasksReward()
        {
            var dialog = Main.Instance.GuiManager.ShowDialog<QuestDialog>();
            // The page control's Start selects the chapter tab.
            EngineLoop.RunFrame(0.02f);
            // Inactive rows are included. The chapter holds two tasks, one open and one finished.
            QuestTask[] rows = dialog.GetComponentsInChildren<QuestTask>(true);
            Assert.Equal(2, rows.Length);
            int gold = _game.Server.State.Resources[PlayerState.Gold];
            GameObject claim = dialog.transform.Find("questDescriptionPage/ClaimRewardButton").gameObject;

            // An unfinished quest offers no claim; the finished one does.
            _game.Tap(rows.Single(row => row.QuestInfo.GetQuest().Id == SettingsPackage.OpenQuestId).transform.Find("button").gameObject);
            // activeInHierarchy is used because the button's parent page may itself be hidden.
            Assert.False(claim.activeInHierarchy);
            _game.Tap(rows.Single(row => row.QuestInfo.GetQuest().Id == SettingsPackage.FinishedQuestId).transform.Find("button").gameObject);
            Assert.True(claim.activeInHierarchy);

            // The location knows no storage maximum, so the claim is sent without a question.
            _game.Deliver(() => _game.Tap(claim));
            Assert.False(Main.Instance.GuiManager.HasDialog<SimpleDialog>());

            Assert.Equal(SettingsPackage.FinishedQuestId, _game.Requests.Last(r => r.Type == RequestType.CLAIM_QUEST_REWARD).GetExtension(ClaimQuestRewardRequest.Cmd).QuestId);
            // The finished chapter quest gives 10 gold on the server.
            Assert.Equal(gold + 10, _game.Server.State.Resources[PlayerState.Gold]);
            // The main screen shows the resources as they change.
            Assert.Contains("GOLD " + Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.GOLD], Sh.Game.Instance.GetMainScreen().transform.Find("resourcesLabel").GetComponent<UnityEngine.UI.Text>().text);
            // After the claim the chapter keeps only the open quest.
            Assert.Equal(new[] { SettingsPackage.OpenQuestId }, Sh.Game.Instance.Location.Quests.ChapterQuests.QuestEntryList.Select(q => q.Id));
            // The dialog rebuilds its list over frames, so the row count is polled instead of
            // checked at once.
            _game.RunUntil(() => dialog.GetComponentsInChildren<QuestTask>(true).Length == 1, "the list without the claimed task");
        }

        /// <summary>A daily quest shows its premium reward's amount; a finished one is claimed on both sides, with its premium reward only while the server's premium lasts.</summary>
        [Theory]
        [InlineData(0, 10)]
        [InlineData(3600, 30)]
        public void AFinishedDailyQuestIsClaimedWithItsPremiumRewardOnlyWithPremium(int premiumLeft, int reward)
        {
            // Clearing the server's claimed set lets both theory cases claim the same daily quest.
            _game.Server.State.ClaimedDailyQuests.Clear();
            // With premiumLeft 0 the premium ends now and only the base 10 gold is given; with
            // 3600 s left the premium 20 is added, for 30 in all.
            _game.Server.State.PremiumEnd = Responder.ServerTime + premiumLeft;
            int gold = _game.Server.State.Resources[PlayerState.Gold], clientGold = Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.GOLD];
            var dialog = Main.Instance.GuiManager.ShowDialog<QuestDialog>();
            EngineLoop.RunFrame(0.02f);
            _game.Deliver(() => _game.Tap(dialog.GetComponentsInChildren<UnityEngine.UI.Toggle>(true).Single(tab => tab.name == "dailyTab").gameObject));
            QuestTask finished = dialog.transform.Find("dailyQuestListPage").GetComponentsInChildren<QuestTask>().Single(row => row.QuestInfo.GetQuest().Id == SettingsPackage.FinishedDailyQuestId);
            _game.Tap(finished.transform.Find("button").gameObject);
            // The description always shows both amounts, the base 10 and the premium 20, whether
            // or not the premium lasts.
            Assert.Equal(new[] { "10", "20" }, GameViews.Texts(dialog.transform.Find("questDescriptionPage/RewardsContainer")));

            _game.Deliver(() => _game.Tap(dialog.transform.Find("questDescriptionPage/ClaimRewardButton").gameObject));
            Assert.False(Main.Instance.GuiManager.HasDialog<SimpleDialog>());

            // The client's gold moves by the same amount as the server's, so both sides agree on
            // the premium decision.
            Assert.Equal((gold + reward, clientGold + reward), (_game.Server.State.Resources[PlayerState.Gold], Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.GOLD]));
            Assert.Equal(RewardCollectState.Collected, Sh.Game.Instance.Location.Quests.GetRewardCollectState(finished.QuestInfo));
            Main.Instance.GuiManager.CloseActiveDialogs();
        }
        [Fact]
        public void TheChapterChestFliesFromTheListToTheCompletePageAndIsRemoved()
        {
            var parent = new GameObject("pages", typeof(RectTransform));
            // The page sits under a parent so the flying chest is added beside it and can be read
            // as the parent's second child.
            var page = new QuestDialog.ChapterCompletePage { Page = new GameObject("page", typeof(RectTransform)) };
            page.Page.transform.SetParent(parent.transform, false);
            var from = new GameObject("from", typeof(RectTransform)).AddComponent<UnityEngine.UI.Image>();
            var to = new GameObject("to", typeof(RectTransform)).AddComponent<UnityEngine.UI.Image>();
            // The target is 100 units right of the source at the origin, so any point of the
            // flight lies between 0 and 100.
            to.transform.position = new Vector3(100, 0, 0);

            var animation = QuestCompleteChapterAnimation.Begin(page, from, to);
            // Six 0.1 s frames put the chest partway: x in 1..99 shows it has left the start and
            // not yet arrived.
            for (int i = 0; i < 6; i++) EngineLoop.RunFrame(0.1f);
            float x = parent.transform.GetChild(1).position.x;
            Assert.InRange(x, 1f, 99f);

            // The animation object reads as null once Unity has destroyed it at its end.
            _game.RunUntil(() => animation == null, "the animation's end");
            // The chest has been removed and only the page is left under the parent.
            Assert.Equal(1, parent.transform.childCount);
            Object.Destroy(parent);
        }
        [Fact]
        public void OurAchievementsComeWithTheAuthorizationAndOpenFromTheMainScreen()
        {
            var profile = new OurNormalLocationProfileAchievementsData();
            // Our achievements arrive with the authorization with progress 20 and 3, which counts
            // as 3 reached levels out of 4.
            Assert.Equal(3, profile.CurrentProgress);
            Assert.Equal(4, profile.TotalProgress);
            Assert.Equal(new[] { 20, 3 }, AchievementsContainer.CreateForOurLocation().AchievementList.Select(a => a.Entry.Progress));

            Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Achievements).Value.button.onClick.Invoke();
            _game.RunUntil(() => Main.Instance.GuiManager.HasDialog<AchievementDialog>(), "the achievements dialog");
        }
        [Fact]
        public void AVisitedLocationsAchievementsCountTheLevelsItsEntriesReached()
        {
            // The first achievement's second level is at its limit; the second's first is not.
            var profile = new VisitLocationProfileAchievementsData(new AchievementContainer(new[] { new AchievementEntry(1, 2, 20), new AchievementEntry(2, 1, 3) }).AchievementsList);
            // 2 levels reached out of the 4 the two achievements have.
            Assert.Equal(2, profile.CurrentProgress);
            Assert.Equal(4, profile.TotalProgress);
            profile.OpenAchievementsDialog();
            _game.RunUntil(() => Main.Instance.GuiManager.HasDialog<AchievementDialog>(), "the achievements dialog");
        }
        [Fact]
        public void ATutorialStepShowsTheViewWithTheArrowOnItsUnitAndItsEndHidesIt()
        {
            var unit = new GameObject("Lisa").AddComponent<Sh.Units.Unit>();
            unit.Init(new UnitEntry(id: 7), null);
            unit.transform.position = new Vector3(1, 2, 0);
            // The unit is registered with the location so the step can find it by id 7.
            Sh.Game.Instance.Location.Units.Add(unit);
            var step = TutorialStepBuilder.Create().AddActionShowArrowOnUnit(unit.Id).Build();
            Main.Instance.Session.Tutorial.ScheduleSubtutorial(step);
            var view = Main.Instance.GuiManager.TutorialGui.GetTutorialView();
            var arrow = view.GetComponentsInChildren<RectTransform>(true).Single(t => t.name == "arrow");
            _game.RunUntil(() => arrow.gameObject.activeSelf, "the arrow");
            Vector3 head = Camera.main.WorldToScreenPoint(unit.GetHeadPos());
            // The arrow is placed at the unit's head, projected to the screen by the main camera.
            Assert.Equal(new Vector2(head.x, head.y), (Vector2)arrow.position);

            step.Finish();
            // Finishing the step removes the view at once, and the old view is destroyed or
            // hidden.
            Assert.Null(Main.Instance.GuiManager.TutorialGui.GetTutorialView());
            Assert.True(view == null || !view.gameObject.activeSelf);
            Object.Destroy(unit.gameObject);
        }
        /// <summary>A player whose tutorial steps are empty plays the main tutorial from the start of the game, an NPC's words a step, to its end.</summary>
        [Fact]
        public void ANewPlayerPassesTheMainTutorialsStepsByTheNpcsButtonToItsEnd()
        {
            // Empty server steps make the game started by the reload begin the main tutorial from
            // its first step.
            _game.Server.State.TutorialSteps.Clear();
            Main.Instance.SceneController.Reload(SceneController.ReloadReason.GameStart);
            _game.RunUntil(() => Main.Instance.Session.Tutorial.IsUnderMainTutorial() && Main.Instance.GuiManager.TutorialGui.GetTutorialView() != null, "the main tutorial");

            for (int step = 1; step <= SettingsPackage.MainTutorialSteps.Length; step++)
            {
                TutorialViewController view = Main.Instance.GuiManager.TutorialGui.GetTutorialView();
                Tutorial.TutorialBubble bubble = null;
                // The bubble types its text out.
                _game.RunUntil(() => (bubble = view.GetComponentInChildren<Tutorial.TutorialBubble>()) != null
                    && bubble.transform.Find("text").GetComponent<UnityEngine.UI.Text>().text == SettingsPackage.MainTutorialSteps[step - 1].TextLid, "the NPC's words of step " + step);
                _game.Deliver(() => _game.Tap(bubble.transform.Find("button").gameObject));
                // Each button press stores the step's number on the server under the main
                // tutorial's id.
                Assert.Equal(step, _game.Server.State.TutorialSteps[SettingsPackage.MainTutorialId]);
            }

            Assert.False(Main.Instance.Session.Tutorial.IsUnderMainTutorial());
            _game.RunUntil(() => Main.Instance.GuiManager.TutorialGui.GetTutorialView() == null, "the tutorial's end");
        }
        [Fact]
        public void TheTutorialFingerSlidesFromTheUnitToTheRoomUntilTheHintStops()
        {
            var unit = new GameObject("Lisa").AddComponent<Sh.Units.Unit>();
            var room = new GameObject("Workshop").AddComponent<Sh.Rooms.RoomBase>();
            room.InitWithRoomProto(DataHelper.GetRoom(SettingsPackage.WorkshopRoomId, 1, 1));
            room.transform.position = new Vector3(5, 0, 0);
            var view = Main.Instance.GuiManager.TutorialGui.ShowTutorialView();

            view.ShowDragAndDropEffect(unit, room);
            var finger = Object.FindObjectOfType<TutorialFinger>();
            // The unit stands at the origin, so the finger begins at a fixed offset of 0.1 right
            // and 1 up from it.
            Assert.Equal(new Vector3(0.1f, 1f, 0), finger.transform.position);
            // The finger starts to slide once its drag_start clip has played.
            _game.RunUntil(() => finger.transform.position.x > 0.2f, "the finger's slide");
            // Only x and y are compared, so the finger's depth does not matter.
            _game.RunUntil(() => ((Vector2)(finger.transform.position - room.GetCenter())).magnitude < 0.1f, "the finger at the room");

            view.StopDragAndDropEffect();
            EngineLoop.RunFrame(0.1f);
            // Stopping the effect destroys the finger within a frame.
            Assert.True(finger == null);
            Main.Instance.GuiManager.TutorialGui.StopTutorialView();
            Object.Destroy(unit.gameObject);
            Object.Destroy(room.gameObject);
        }
        [Fact]
        public void AnOfferBoughtElsewhereComesAsNewsWhoseRewardsAreCollected()
        {
            // The offer is bought on the server's side; the client learns of it only through the
            // server.
            _game.Deliver(() => _game.Server.State.PurchaseOffer(SettingsPackage.OfferId));
            SimpleDialog popup = null;
            _game.RunUntil(() => Main.Instance.GuiManager.TryPerformActionOnActiveDialog<SimpleDialog>(shown => popup = shown), "the purchase popup");
            // Confirming the purchase popup opens the news dialog.
            popup.transform.Find("okButton").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
            _game.RunUntil(() => Main.Instance.GuiManager.HasDialog<NewsDialog>(), "the news");

            var message = Main.Instance.Session.NewsAggregator.Messages.OfType<Sh.Offers.OfferNewsMessage>().Single();
            Assert.Equal(Localization.Get("LID.Offers.Gold.Title"), message.LocalizedHeader);
            Assert.Equal(SettingsPackage.OfferRewards, message.Rewards);
            Assert.True(message.ShouldBeDisplayedInAdvancedContent() && message.IsValuable());
            int gold = Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.GOLD];

            _game.Deliver(() => message.CollectRewards());
            Assert.Equal(gold + 100, Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.GOLD]);
            // Collecting the rewards clears the server's record of purchased offers.
            Assert.Empty(_game.Server.State.PurchasedOffers);
            message.SetWasRead();
            // Once read, the message no longer counts as valuable.
            Assert.False(message.IsValuable());
        }
    
        [Fact]
        public void TheQuestsButtonListsTheChapterTasksInTheListsScrollContent()
        {
            _game.Deliver(() => _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Quests).Value.button.gameObject));
            QuestDialog dialog = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<QuestDialog>(shown => dialog = shown);
            UnityEngine.UI.ScrollRect scroll = dialog.transform.Find("chapterQuestsListPage/Scroll").GetComponent<UnityEngine.UI.ScrollRect>();
            Assert.NotEmpty(dialog.GetComponentsInChildren<QuestTask>());
            // Every task row sits inside the scroll's content, so the whole list scrolls as one.
            Assert.Equal(dialog.GetComponentsInChildren<QuestTask>(), scroll.content.GetComponentsInChildren<QuestTask>());
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>The daily tab shows its page alone, stays on when tapped again, and its list of three scrolls to the last row.</summary>
        [Fact]
        public void TheQuestDialogsDailyTabShowsItsListAloneWhichScrollsToItsLastRow()
        {
            _game.Deliver(() => _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Quests).Value.button.gameObject));
            QuestDialog dialog = GameViews.Shown<QuestDialog>();
            UnityEngine.UI.Toggle daily = dialog.transform.Find("pageControl/dailyTab").GetComponent<UnityEngine.UI.Toggle>();
            _game.Deliver(() => _game.Tap(daily.gameObject));
            // A second tap on the shown tab must keep its toggle on.
            _game.Tap(daily.gameObject);

            Assert.Equal(new[] { daily }, dialog.GetComponentsInChildren<UnityEngine.UI.Toggle>().Where(toggle => toggle.isOn));
            UnityEngine.UI.ScrollRect scroll = dialog.transform.Find("dailyQuestListPage/Scroll").GetComponent<UnityEngine.UI.ScrollRect>();
            Assert.Equal(scroll.content.GetComponentsInChildren<QuestTask>(), dialog.GetComponentsInChildren<QuestTask>());
            Assert.Equal(3, scroll.content.childCount);
            // A finger drags the list up by its height.
            var drag = new UnityEngine.EventSystems.PointerEventData(UnityEngine.EventSystems.EventSystem.current);
            scroll.OnBeginDrag(drag);
            // A drag from the default position up by 300, the list's height.
            drag.position = new Vector2(0, 300);
            scroll.OnDrag(drag);
            scroll.OnEndDrag(drag);
            // Forty 0.05 s frames let the scroll's inertia and elastic bounce settle.
            EngineLoop.RunFrames(40, 0.05f);
            // The third and last row ends at the viewport's y origin, to one decimal place.
            Assert.Equal(0f, scroll.content.parent.InverseTransformPoint(scroll.content.GetChild(2).position).y, 1);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }
}
}
