/*
 * Exercises clan features in the running game from the UI down to the server's state. Dialogs and
 * carousel items are shown or instantiated, fed clan data, and read back by private field name
 * through Field. Actions whose effects must reach the server run inside `_game.Deliver` before the
 * asserts. All tests share one RunningGame fixture and the "Engine" collection, so a test that
 * joins a clan or opens dialogs leaves the clan or hides or closes them at its end. Role rules,
 * clan event processing and clan validation are checked without any UI. News tests add a push to
 * the server, wait for the news aggregator, then open the news dialog from the main screen.
 */
using System.Collections.Generic;
using System.Linq;
using Scripts.UnityUI.Dialogs.Clans;
using Sh;
using Sh.Chat;
using Sh.ClientCore.Utility;
using Sh.Clans;
using Sh.Clans.Data;
using Sh.Clans.Events;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Clans;
using Sh.UnityUI.Dialogs.ClanWars.ClanWarResult;
using Sh.UnityUI.Dialogs.News.CustomNews;
using Scripts.UnityUI.Dialogs.AdminMessages;
using Sh.UnityUI.ProgressBars;
using Sh.Rooms;
using Scripts.UnityUI.Dialogs;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using ClanMember = Sh.Clans.ClanMember;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>The stand-in keeps clan 1 (open: head 2, officer 3) and clan 2 (private); the player is 1.</summary>
    [Collection("Engine")]
    public class ClansTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// The shared fixture; the tests use its server state, its request log and its Tap, Deliver
        /// and RunUntil helpers.
        /// </summary>
        private readonly RunningGame _game;

        public ClansTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// Loads the Resources asset whose name equals the component's type name. Resources.Load
        /// returns null when nothing matches, so a missing prefab fails here with a
        /// NullReferenceException.
        /// </summary>
        private static T Prefab<T>() where T : Component
        {
            return Resources.Load<GameObject>(typeof(T).Name).GetComponent<T>();
        }

        [Fact]
        public void ClanInfoPageShowsTheClanWithItsMembersThenJoinsAndLeavesIt()
        {
            ClanDialog dialog = Main.Instance.GuiManager.ShowDialog<ClanDialog>();
            // The dialog keeps several pages; Single also asserts that there is exactly one info
            // page among them.
            ClanInfoPage page = Field<AbstractClanPage[]>(dialog, "_pages").OfType<ClanInfoPage>().Single();
            ClanMembersCarousel carousel = Field<ClanMembersCarousel>(page, "_carousel");

            // Init is delivered because the member list is only filled after the round trip. The
            // asserts show that the carousel lists the officer (3) before the head (2), so it is
            // not ordered by ascending id.
            _game.Deliver(() => dialog.Init(false, new ClanData(new ClanInfo(1, "Wolves", localeId: 1)), null));
            Assert.Equal("Wolves", Field<Text>(page, "_clanName").text);
            // The text is the member count over the clan's capacity, which the test expects to be
            // 30.
            Assert.Equal("2/30", Field<Text>(page, "_membersCount").text);
            Assert.Equal(new[] { 3, 2 }, carousel.GetDataList().Select(item => item.Member.GameId));
            Assert.Equal(2, carousel.GetVisibleItems().Count);
            Assert.True(Field<Image>(page, "_joinButton").gameObject.activeSelf);

            // Joining appends the player (id 1) after the existing members. Once the player is a
            // member, every item switches to extended info and the leave button replaces the join
            // button.
            _game.Deliver(() => _game.Tap(Field<Image>(page, "_joinButton").gameObject));
            Assert.Equal(1, Main.Instance.Session.ClanManager.GetPlayerClan().Id);
            Assert.Equal(new[] { 3, 2, 1 }, carousel.GetDataList().Select(item => item.Member.GameId));
            Assert.Equal("Player 1", carousel.GetDataList().Last().Member.Name);
            Assert.True(carousel.GetDataList().All(item => item.ShowExtendedInfo));
            Assert.True(Field<RectTransform>(page, "_leaveButton").gameObject.activeSelf);

            // This tap only opens the confirmation dialog and sends nothing, so it is not
            // delivered; only the "yes" tap sends the leave request.
            _game.Tap(Field<RectTransform>(page, "_leaveButton").gameObject);
            _game.Deliver(() => _game.Tap(Field<SimpleDialog>(page, "_leaveConfirmDialog").transform.Find("yesButton").gameObject));
            Assert.False(Main.Instance.Session.ClanManager.IsPlayerInClan());
            // Both sides are checked: the client no longer reports a clan, and the server's clan 1
            // no longer lists player 1.
            Assert.False(_game.Server.State.Clans[1].Members.ContainsKey(1));
            // Hiding the dialog keeps later tests in this shared session from finding it still
            // open.
            dialog.Hide(false);
        }

        [Theory]
        [InlineData(1, true, "an open clan")]
        [InlineData(2, false, "a private clan")]
        public void JoiningIsAllowedOnlyForAnOpenClan(int clanId, bool joined, string what)
        {
            // Both rows build the same ClanInfo from the id alone, so the open or private outcome
            // must come from the clan's data on the server side, not from the info passed in.
            _game.Deliver(() => Main.Instance.Session.ClanManager.TryJoinClan(new ClanData(new ClanInfo(clanId))));
            // `what` labels the failing row in the assertion message.
            Assert.True(joined == Main.Instance.Session.ClanManager.IsPlayerInClan(), what);
            // Leaving runs even when the join was refused, so every row ends with the player
            // outside any clan.
            _game.Deliver(Main.Instance.Session.ClanManager.LeaveClan);
        }

        /// <summary>The clan has a head (1), a substitution (2), an officer (3) and two soldiers (4, 5); at most 3 high ranks.</summary>
        [Theory]
        [InlineData(true, 1, 4, ClanChangeRoleOperationResult.Success)]
        [InlineData(true, 1, 3, ClanChangeRoleOperationResult.NeedOneSubstitutionForPromote)]
        [InlineData(true, 2, 3, ClanChangeRoleOperationResult.NotEnoughRights)]
        [InlineData(true, 3, 4, ClanChangeRoleOperationResult.NotEnoughRights)]
        [InlineData(false, 1, 2, ClanChangeRoleOperationResult.Success)]
        [InlineData(false, 3, 3, ClanChangeRoleOperationResult.Success)]
        [InlineData(false, 2, 4, ClanChangeRoleOperationResult.NotEnoughRights)]
        public void RoleChangesFollowTheRulesOfTheInitiatorsRole(bool promote, int initiatorId, int victimId, ClanChangeRoleOperationResult result)
        {
            // The index i of each role becomes game id i + 1, which gives the ids 1 to 5 in the
            // summary above.
            ClanMemberRole[] roles = { ClanMemberRole.HEAD, ClanMemberRole.SUBSTITUTION, ClanMemberRole.OFFICER, ClanMemberRole.SOLDIER, ClanMemberRole.SOLDIER };
            List<ClanMember> members = roles.Select((role, i) => new ClanMember(role, new Character(i + 1), null, 0)).ToList();
            ClanData clan = new ClanData(new ClanInfo(1), members);
            List<int> performed = new List<int>();
            // All three callbacks record the target's GameId, so the test checks that exactly one
            // callback ran, and ran for the victim, but not which callback it was.
            ClanChangeRoleOperationFactory factory = new ClanChangeRoleOperationFactory(m => performed.Add(m.GameId), m => performed.Add(m.GameId), m => performed.Add(m.GameId));

            // The row ids are 1-based while the list is 0-based. For example, the row (true, 1, 3)
            // means the head promotes members[2], the officer.
            IClanChangeRoleOperation operation = promote ? factory.Promote(clan, members[initiatorId - 1], members[victimId - 1]) : factory.Demote(clan, members[initiatorId - 1], members[victimId - 1]);

            // CanBePerformed alone decides the result, for rights as well as limits. For example,
            // the head promoting the officer gets NeedOneSubstitutionForPromote, while an officer
            // demoting itself (false, 3, 3) succeeds.
            Assert.Equal(result, operation.CanBePerformed());
            if (result == ClanChangeRoleOperationResult.Success)
            {
                // Perform runs only for rows expected to succeed, so refused operations are never
                // performed.
                operation.Perform();
                Assert.Equal(new[] { victimId }, performed);
            }
        }

        /// <summary>Another member's start of a war search signals the clan wars; the player's own does not.</summary>
        [Theory]
        [InlineData(2, true)]
        [InlineData(1, false)]
        public void StartSearchingForClanWarBecomesAChatMessageAndSignalsTheClanWars(int initiatorId, bool signalled)
        {
            BaseClanEvent serverEvent = new BaseClanEvent(7, BaseClanEvent.Types.Type.START_SEARCHING_CLAN_WARS, 100);
            // The extension carries the initiating member and an end time of 500, which the
            // created event must report as EndTime.
            serverEvent.SetExtension(StartSearchingForClanWarEvent.Event, new StartSearchingForClanWarEvent(new ClanEventMember(initiatorId, ClanMemberRole.HEAD), 500));
            // The view pairs the raw server events with the characters they mention, so the
            // initiator can be resolved by id.
            ClanEventsView view = new ClanEventsView(new[] { serverEvent }, new[] { new Character(initiatorId, "Player " + initiatorId) });
            Sh.Clans.ClanWars.ClanWarsInfo clanWars = new Sh.Clans.ClanWars.ClanWarsInfo();
            bool stateChanged = false;
            // The flag records whether processing raised StateChangedByClanEvent at all.
            clanWars.StateChangedByClanEvent += () => stateChanged = true;
            ClanEvents events = new ClanEvents();

            // The player is id 1, so the row with initiator 1 stands for the player's own search
            // and must not raise the signal.
            events.ProcessNewEvents(new ClanEventPerformContext(new ClanData(new ClanInfo(1)), clanWars), view);

            // Single also asserts that the one server event produced exactly one client event, and
            // IsType asserts its concrete class.
            ClanEventStartSearchingForClanWar clanEvent = Assert.IsType<ClanEventStartSearchingForClanWar>(events.GetAllEvents().Single());
            Assert.Equal(500, clanEvent.EndTime);
            Assert.IsType<ClanChatMessageClanWarSearchStarted>(clanEvent.CreateClanChatMessage());
            Assert.Equal(signalled, stateChanged);
        }

        [Theory]
        [InlineData("Wolves", "A pack", 100, 1, true)]
        [InlineData("Wo", "A pack", 100, 1, false)]
        [InlineData("Wolves", "", 100, 1, false)]
        [InlineData("Wolves", "A pack", 50, 1, false)]
        [InlineData("Wolves", "A pack", 100, 9, false)]
        public void NewClanInfoIsValidOnlyWithinTheSettingsBounds(string name, string description, int rating, int localeId, bool valid)
        {
            ClanInfo info;
            // Each failing row breaks exactly one input of the first row: a two-letter name, an
            // empty description, a rating of 50 instead of 100, or locale 9.
            Assert.Equal(valid, ClanUtils.ValidateCreateClanInfo(name, description, rating, ClanInvitePolicy.OPEN, localeId, out info));
            // `info` is only expected to be non-null, and to carry the given name, when validation
            // passes.
            Assert.Equal(valid ? name : null, info != null ? info.Name : null);
        }

        [Fact]
        public void ClanChatSettingsDialogShowsAndChangesTheClanChatFilter()
        {
            // The filter is changed before the dialog opens, so the toggles must read the filter's
            // current state rather than a default.
            Main.Instance.Session.Chat.GetClanFilter().SetTourneyMessagesEnabled(false);
            ClanChatSettingsDialog dialog = Main.Instance.GuiManager.ShowDialog<ClanChatSettingsDialog>();
            // One frame gives the dialog time to copy the filter into its toggles before they are
            // read.
            EngineLoop.RunFrame(0.1f);
            Assert.False(Field<Toggle>(dialog, "_tourneysToggle").isOn);
            Assert.True(Field<Toggle>(dialog, "_clanWarToggle").isOn);

            // The handlers write straight to the session's clan filter, which is why no frame is
            // run before the asserts.
            dialog.OnClanWarNotifications(false);
            dialog.OnTourneyNotifications(true);
            Assert.False(Main.Instance.Session.Chat.GetClanFilter().IsClanWarMessagesEnabled());
            Assert.True(Main.Instance.Session.Chat.GetClanFilter().IsTourneyMessagesEnabled());
            // Clan war messages are switched back on, since the shared session had them enabled
            // when the test started.
            dialog.OnClanWarNotifications(true);
            dialog.Hide(false);
        }

        [Fact]
        public void DonateTooltipShowsThePiecesDonatedTodayOfTheDailyMaximum()
        {
            ClanChatSettingsDialog owner = Main.Instance.GuiManager.ShowDialog<ClanChatSettingsDialog>();
            // The tooltip is anchored to an open dialog, so one is shown only to own it and is
            // hidden again at the end.
            ClanResoursecDonateTooltip tooltip = Main.Instance.GuiManager.ShowTooltip<ClanResoursecDonateTooltip>(owner, Vector3.zero);
            tooltip.Init();
            // The text shows pieces donated today over the daily maximum: 0 of 10 for this player.
            Assert.Equal("0/10", Field<Text>(tooltip, "_tooltipCount").text);
            owner.Hide(false);
        }

        [Fact]
        public void ClanHallInfoDialogShowsEachResourcesDonationAgainstTheMaximumGrade()
        {
            // A bare room object is built and given the clan hall's room data, so no hall has to
            // exist in the location.
            RoomBase hall = new GameObject("ClanHall").AddComponent<RoomBase>();
            hall.InitWithRoomProto(DataHelper.GetRoom(ServerStandIn.SettingsPackage.ClanHallRoomId, 1, 1));

            // The factory opens the info dialog that matches the room, and the test then takes the
            // active ClanHallInfoDialog from the GuiManager.
            Sh.UI.GuiFactory.ShowRoomInfoDialog(hall);

            ClanHallInfoDialog dialog = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<ClanHallInfoDialog>(shown => dialog = shown));
            Transform grid = Field<GridLayoutGroup>(dialog, "_grid").transform;
            // The hall's settings give exactly one resource row, which shows 1000 donated against
            // 2000 for the maximum grade.
            Assert.Equal(1, grid.childCount);
            Assert.Equal("1000/2000", Field<Text>(grid.GetChild(0).GetComponent<IconedProgressBar>(), "_label").text);
            dialog.Hide(false);
        }

        [Theory]
        [InlineData(300, true)]
        [InlineData(0, false)]
        public void DistributedClanResourcesShowInTheResourceInfoDialogWithTheirCount(int amount, bool counted)
        {
            RandomResourcesInfoDialog dialog = Main.Instance.GuiManager.ShowDialog<RandomResourcesInfoDialog>();
            // A gold amount of 0 hides the value label and leaves its text empty, while 300 shows
            // it as "300". The name and the share button appear in both cases.
            dialog.Init(new DistributeClanResourcesInfoProvider(new Sh.Settings.Resources.Types.ResourceValue(Sh.Settings.ResourceType.GOLD, amount)));

            Assert.Equal(Localization.Get("LID.Resources.Gold"), Field<Text>(dialog, "_resourcesNameLabel").text);
            Text value = Field<Text>(dialog, "_resourcesValueLabel");
            Assert.Equal(counted, value.gameObject.activeSelf);
            Assert.Equal(counted ? "300" : "", value.text);
            Assert.True(Field<GameObject>(dialog, "_shareButton").activeSelf);
            dialog.Hide(false);
        }

        [Fact]
        public void RequestResourcesButtonShowsOnlyForAMemberOfAClan()
        {
            // The button comes from its prefab, and a frame is run so that it can set up its state
            // before the first check.
            RequestResourcesButton button = Object.Instantiate(Prefab<RequestResourcesButton>());
            EngineLoop.RunFrame(0.1f);
            GameObject full = Field<GameObject>(button, "_fullObject");
            // Outside a clan the full view stays inactive.
            Assert.False(full.activeSelf);

            _game.Deliver(() => Main.Instance.Session.ClanManager.TryJoinClan(new ClanData(new ClanInfo(1))));
            // After joining, a frame is needed before the button reflects the membership.
            EngineLoop.RunFrame(0.1f);
            Assert.True(full.activeSelf);
            Assert.Equal(Localization.Get("LID.Chat.RequestResources"), Field<Text>(button, "_text").text);
            // No clan hall in the player's location: the button is greyed.
            Assert.Same(Main.Instance.MaterialsCollection.DesaturateMaterial, Field<Image>(button, "_background").material);
            // Leaving and destroying the button return the shared session to its earlier state.
            _game.Deliver(Main.Instance.Session.ClanManager.LeaveClan);
            Object.Destroy(button.gameObject);
        }

        [Fact]
        public void ClanListItemShowsTheClanAndOpensItInTheClanDialog()
        {
            ClanInfoCarouselItem item = Object.Instantiate(Prefab<ClanInfoCarouselItem>());
            // The item gets a member count of 2, which it shows over a capacity of 30 in the same
            // way as the clan dialog.
            item.Init(new ClanInfoItem(new ClanData(new ClanInfo(1, "Wolves", 100, ClanInvitePolicy.OPEN, membersCount: 2))));
            Assert.Equal("Wolves", Field<Text>(item, "_clanName").text);
            Assert.Equal("2/30", Field<Text>(item, "_membersCount").text);

            // Clicking the item opens the clan dialog, which is then closed with every other
            // active dialog.
            item.OnClicked();

            Assert.True(Main.Instance.GuiManager.HasDialog<ClanDialog>());
            Main.Instance.GuiManager.CloseActiveDialogs();
            Object.Destroy(item.gameObject);
        }

        [Fact]
        public void ClanRegionItemShowsItsRegionAndHandsItOnWhenClicked()
        {
            ClanRegionCarouselItem item = Object.Instantiate(Prefab<ClanRegionCarouselItem>());
            Sh.Settings.Locale chosen = null;
            // The callback stores whichever locale the item hands back, so the click can be
            // checked by its id.
            item.Init(new ClanRegionItem(DataHelper.Locales.GetLocale(1), region => chosen = region));
            Assert.Equal(Localization.Get("LID.Locales.English"), Field<Text>(item, "_region").text);

            item.OnClick();

            Assert.Equal(1, chosen.Id);
            Object.Destroy(item.gameObject);
        }

        /// <summary>Rating category 0 is the clan war rating.</summary>
        [Theory]
        [InlineData(0, "_clanWarSprite")]
        [InlineData(1, "_ratingSprite")]
        public void ClansRatingItemShowsTheClansRatingWithTheIconOfItsCategory(int category, string sprite)
        {
            ClanRatingCarouselItem item = Object.Instantiate(Prefab<ClanRatingCarouselItem>());
            // The entry carries a rating of 1500 and a category. Category 0 must select the clan
            // war sprite, and any other category the plain rating sprite.
            item.Init(new RatingTopEntry<RatingTopClanContainer.Extension>(2, 1500, new RatingTopClanContainer.Extension(new ClanData(new ClanInfo(1, "Wolves")), 1, category)));

            Assert.Equal("Wolves", Field<Text>(item, "_clanName").text);
            // FormatInt is used so that the assert follows the game's number formatting instead of
            // a fixed string.
            Assert.Equal(StringUtils.FormatInt(1500), Field<Text>(item, "_rating").text);
            // Assert.Same compares sprite references, so the icon must be the very sprite held in
            // the named field.
            Assert.Same(Field<Sprite>(item, sprite), Field<Image>(item, "_ratingIcon").sprite);
            Object.Destroy(item.gameObject);
        }

        [Fact]
        public void ClanWarPointAsksForItsSquadsOnlyWhileTheyAreDirty()
        {
            // The point is built without any squads, so its first update has to fetch them.
            Sh.Clans.ClanWars.ClanWarPointInfo point = new Sh.Clans.ClanWars.ClanWarPointInfo(new ClanWarPoint(5, 10, 3, null,
                new ClanWarPoint.Types.VisualSettings("tower", "LID.Points.Tower", new ClanWarPoint.Types.Coordinates(1f, 0f, 2f))), null);
            int received = 0;
            point.SquadsReceived += () => received++;

            // The first update fetches the squads; the players with ids 2 and 3 are stationed
            // there for clan 1, and the dirty flag is cleared.
            _game.Deliver(() => point.UpdateIfDirty(null));
            Assert.Equal(new[] { 2, 3 }, point.GetUnitsForClan(1).Select(squad => squad.Player.Id));
            Assert.False(point.IsSquadsDirty);

            // Only the requests logged after this count are checked, so those from earlier tests
            // and from the first update are ignored.
            int before = _game.Requests.Count();
            _game.Deliver(() => point.UpdateIfDirty(null));
            // SquadsReceived has still fired only once, and no squads request follows, because the
            // point is no longer dirty.
            Assert.Equal(1, received);
            Assert.DoesNotContain(_game.Requests.Skip(before), request => request.Type == BaseRequest.Types.Type.GET_CLAN_WAR_SQUADS_IN_POINT);
        }

        [Fact]
        public void DistributedClanCraftPiecesShowInTheResourceInfoDialogAndAreSharedToTheClanChat()
        {
            RandomResourcesInfoDialog dialog = Main.Instance.GuiManager.ShowDialog<RandomResourcesInfoDialog>();
            // The dialog must show the luck piece with a count of 3 on the background color of the
            // common rarity.
            dialog.Init(new DistributeClanCraftPiecesInfoProvider(2, 3));

            Assert.Equal(Localization.Get("LID.CraftPieces.Luck"), Field<Text>(dialog, "_resourcesNameLabel").text);
            Assert.Equal("3", Field<Text>(dialog, "_resourcesValueLabel").text);
            Assert.Equal(RarityColors.InventoryItem[Sh.Settings.Rarity.COMMON], Field<Image>(dialog, "_backgroundImage").color);
            // Tapping share only opens the share dialog locally, so it is not delivered.
            _game.Tap(dialog.transform.Find("shareButton").gameObject);
            Sh.UnityUI.Dialogs.ShareToChat.ShareToChatDialog share = null;
            Assert.True(Main.Instance.GuiManager.TryPerformActionOnActiveDialog<Sh.UnityUI.Dialogs.ShareToChat.ShareToChatDialog>(shown => share = shown));
            // Choosing the clan chat sends a message, so the tap is delivered and the server's
            // most recent chat message must be of clan type.
            _game.Deliver(() => _game.Tap(share.transform.Find("clanChatButton").gameObject));
            Assert.Equal(ChatType.CLAN, _game.Server.State.ChatMessages.Last().ChatType);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>
        /// Builds a notification, lets `extend` attach its payload, delivers it to the client as a
        /// push, and waits until the news aggregator holds a message of type T.
        /// </summary>
        private T NewsOfNotification<T>(System.Action<Notification> extend) where T : Sh.News.INewsMessage
        {
            // The id is the current Unix time in milliseconds modulo 1,000,000,000. It is
            // therefore below int.MaxValue (2,147,483,647) and differs between calls made at
            // different moments.
            Notification notification = new Notification((int)(System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() % 1000000000));
            extend(notification);
            BaseResponse push = new BaseResponse(BaseResponse.Types.Type.NOTIFICATION);
            push.SetExtension(Notification.Cmd, notification);
            // The push is added inside Deliver so that the client receives it as part of the
            // delivered traffic.
            _game.Deliver(() => _game.Server.State.Pushes.Add(push));
            T message = default(T);
            // RunUntil keeps the game running until the condition holds; the type name labels the
            // wait if it never does.
            _game.RunUntil(() => (message = Main.Instance.Session.NewsAggregator.Messages.OfType<T>().FirstOrDefault()) != null, typeof(T).Name);
            return message;
        }

        [Fact]
        public void AClanWarResultNotificationBecomesNewsShowingThePlacesAndRewards()
        {
            // The scores list Bears (300) before Wolves (500), yet the rows must read Wolves then
            // Bears, so the content reorders them.
            ClanWarScoresResult scores = new ClanWarScoresResult(new[] {
                new ClanWarScoresResult.Types.ClanScore(2, new ClanInfo(2, "Bears"), 300), new ClanWarScoresResult.Types.ClanScore(1, new ClanInfo(1, "Wolves"), 500) });
            ClanWarResultNewsMessage message = NewsOfNotification<ClanWarResultNewsMessage>(n => n.SetExtension(ClanWarResultNotification.Ext,
                new ClanWarResultNotification(7, scores, true, ServerStandIn.SettingsPackage.QuestRewards)));
            // The message is opened through the main screen's news button, exactly as a player
            // would reach it.
            ClanWarResultNewsMessageContent content = ShownInTheNews<ClanWarResultNewsMessageContent>(message);

            Assert.Equal(Localization.Get("LID.ClanWarResult.News.Header"), Field<Text>(content, "_headerText").text);
            Assert.True(Field<Text>(content, "_winAtPositionText").gameObject.activeSelf);
            Transform rows = Field<Transform>(content, "_clanInfoItemsContainer");
            Assert.Equal(new[] { "Wolves", "Bears" }, Enumerable.Range(0, rows.childCount).Select(i => Field<Text>(rows.GetChild(i).GetComponent<ClanWarResultClanInfoRowItem>(), "_clanName").text));
            Assert.True(Field<NewsItemRewards>(content, "_rewards").gameObject.activeSelf);
            // The message keeps the rewards it was created with.
            Assert.Equal(ServerStandIn.SettingsPackage.QuestRewards, message.Rewards);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Fact]
        public void AClanWarChestRewardNotificationBecomesNewsShowingItsReward()
        {
            ClanWarRewardFromChestNewsMessage message = NewsOfNotification<ClanWarRewardFromChestNewsMessage>(n => n.SetExtension(ClanWarRewardFromChest.Ext,
                new ClanWarRewardFromChest(ServerStandIn.SettingsPackage.QuestRewards[0])));
            ClanWarRewardFromChestNewsMessageContent content = ShownInTheNews<ClanWarRewardFromChestNewsMessageContent>(message);

            Assert.Equal(Localization.Get("LID.ClanWarRewardFromChest.SubHeader"), Field<Text>(content, "_subHeaderText").text);
            Assert.True(Field<GameObject>(content, "_lights").activeSelf);
            Assert.Equal(1, Field<RectTransform>(content, "RewardsContainer").childCount);
            Assert.Equal(ServerStandIn.SettingsPackage.QuestRewards[0], message.Reward);

            // Collected from the news, the reward is the player's and the notification is applied.
            int gold = Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.GOLD];
            // The collect button belongs to the news dialog that contains the content, not to the
            // content itself.
            NewsDialog news = content.GetComponentInParent<NewsDialog>();
            _game.Deliver(() => _game.Tap(news.transform.Find("collectButton").gameObject));
            // Collecting must add exactly 10 gold, the amount the test expects from the first
            // quest reward, and mark the reward as claimed.
            Assert.Equal(gold + 10, Sh.Game.Instance.Location.OurResources.Current[Sh.Settings.ResourceType.GOLD]);
            Assert.True(message.RewardWasClaimed);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>The news dialog from the main screen, showing the message tapped in its list.</summary>
        private T ShownInTheNews<T>(Sh.News.INewsMessage message) where T : Component
        {
            // Dialogs are closed first so that nothing covers the main screen's news button.
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.News).Value.button.gameObject);
            // A short frame lets the news dialog open before it is looked up.
            EngineLoop.RunFrame(0.02f);
            NewsDialog news = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<NewsDialog>(shown => news = shown);
            // The last row whose first Text equals the message's localized header is tapped. A row
            // with no Text would throw here.
            _game.Tap(news.transform.Find("messagesContainer").GetComponentsInChildren<Button>().Last(row => row.GetComponentInChildren<Text>().text == message.LocalizedHeader).gameObject);
            // Returns the content component of type T that the tapped message shows inside the
            // news dialog.
            return news.GetComponentInChildren<T>();
        }
    }
}
