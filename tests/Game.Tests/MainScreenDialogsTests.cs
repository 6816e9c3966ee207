/*
 * Opens the main screen's dialogs by tapping its named buttons, and checks their contents and the
 * requests they send against the data the server holds. Child finds a descendant by name, inactive
 * ones included. Open taps the child named after a ButtonType, takes in the server's answers, runs
 * three frames and returns the first object found of the type asked for. The game is shared, so
 * tests that switch the account, the login, the clan, the sound or the chat messages undo this in
 * finally blocks, and every test closes its dialogs.
 */
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.UI.Windows;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Achievements;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using ResourceType = Sh.Settings.ResourceType;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>The achievements, rating and friends, attack log and settings dialogs as the main screen's buttons open them.</summary>
    [Collection("Engine")]
    public class MainScreenDialogsTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public MainScreenDialogsTests(RunningGame game)
        {
            _game = game;
        }

        private static GameObject Child(Component root, string name)
        {
            // Inactive children are searched too; First throws when no child has the name.
            return root.GetComponentsInChildren<Transform>(true).First(child => child.name == name).gameObject;
        }

        private static int Gold
        {
            get { return Sh.Game.Instance.Location.OurResources.Current[ResourceType.GOLD]; }
        }

        private T Open<T>(ButtonType button) where T : Component
        {
            // The main screen's button objects are named exactly after the ButtonType values.
            _game.Deliver(() => _game.Tap(Child(Sh.Game.Instance.GetMainScreen(), button.ToString())));
            // Three frames give the dialog time to fill itself from the delivered answers.
            EngineLoop.RunFrames(3, 0.1f);
            // Returns null when no object of type T exists.
            return Object.FindObjectOfType<T>();
        }

        /// <summary>Each dialog that a main screen button or a tapped room's button opens closes by its close button.</summary>
        [Fact]
        public void EachDialogOfTheMainScreenAndOfTheRoomsClosesByItsCloseButton()
        {
            var main = Sh.Game.Instance.GetMainScreen();
            // Taps the button, waits until some dialog shows, taps its CloseButton and asserts
            // that no dialog remains; the dialog's type name labels a failure.
            void TapAndClose(GameObject button)
            {
                _game.Tap(button);
                _game.RunUntil(() => Shown<Sh.UnityUI.GuiSystem.BaseDialog>() != null, "the dialog");
                var shown = Shown<Sh.UnityUI.GuiSystem.BaseDialog>();
                _game.Tap(shown.transform.Find("CloseButton").gameObject);
                Assert.False(Main.Instance.GuiManager.HasDialog<Sh.UnityUI.GuiSystem.BaseDialog>(), shown.GetType().Name);
            }
            foreach (ButtonType button in new[] { ButtonType.Storage, ButtonType.Quests, ButtonType.Achievements, ButtonType.Rating, ButtonType.AttackLog, ButtonType.Settings, ButtonType.News })
                TapAndClose(Child(main, button.ToString()));
            // The rooms are copied first, since the loop taps and selects them while it runs.
            foreach (var room in Sh.Game.Instance.Location.Rooms.ToList())
            {
                _game.TapRoom(room.Room.Type);
                // Only the buttons that the selected room actually shows are tried.
                foreach (ButtonType button in new[] { ButtonType.RoomInfo, ButtonType.UpgradeRoom, ButtonType.Craft, ButtonType.Clan, ButtonType.CustomizeCastle }.Where(type => main.GetContextButton(type) != null))
                    TapAndClose(main.GetContextButton(button).Value.button.gameObject);
                _game.TapScreen(new Vector2(5, 5));
            }
        }

        [Fact]
        public void TheAchievementsButtonListsEachAchievementsLevelAndProgressWithTheCrowns()
        {
            var dialog = Open<AchievementDialog>(ButtonType.Achievements);

            // Crowns read as earned out of total, 3 of 4.
            Assert.Equal("3/4", Child(dialog, "crownsLabel").GetComponent<Text>().text);
            // Each item lists its texts, level then progress: the first achievement is complete
            // (2/2, 20/20), and the second is at level 1/2 with 3/10 progress.
            Assert.Equal(new[] { new[] { "2/2", "20/20" }, new[] { "1/2", "3/10" } }, dialog.GetComponentsInChildren<AchievementDialogItem>().Select(Texts));
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Fact]
        public void TheAttackLogButtonListsThePlayersAttacksAndItsPageButtonTheDefences()
        {
            var dialog = Open<AttackLogDialog>(ButtonType.AttackLog);
            // The first text of each row is the opponent's name.
            Assert.Equal(new[] { "Player 2", "Player 3" }, dialog.GetComponentsInChildren<AttackLogDialogElement>().Select(row => Texts(row)[0]));

            _game.Tap(Child(dialog, "defensePageButton"));
            EngineLoop.RunFrame(0.1f);

            // Each defence row reads name, a number, the result key and the rating change, e.g.
            // Player 5 lost with -8.
            Assert.Equal(new[] { new[] { "Player 4", "4", "LID.AttackLog.Victory", "+12" }, new[] { "Player 5", "5", "LID.AttackLog.Lose", "-8" } },
                dialog.GetComponentsInChildren<AttackLogDialogElement>().Select(Texts));
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Fact]
        public void SoundsSwitchedOffInTheSettingsPlayNoClick()
        {
            var dialog = Open<SettingsDialog>(ButtonType.Settings);
            try
            {
                _game.Tap(Child(dialog, "soundToggle"));
                // Sources already playing are counted first, so the check below only sees a source
                // that the click starts.
                int playing = Main.Instance.Audio.GetComponents<AudioSource>().Count(source => source.isPlaying);

                Main.Instance.Audio.PlaySound("click");

                Assert.False(Main.Instance.Audio.SoundsEnabled);
                Assert.Equal(playing, Main.Instance.Audio.GetComponents<AudioSource>().Count(source => source.isPlaying));
            }
            finally
            {
                // Sounds are switched back on whatever the asserts did, so later tests hear
                // clicks.
                Main.Instance.Audio.SoundsEnabled = true;
                Main.Instance.GuiManager.CloseActiveDialogs();
            }
        }

        [Fact]
        public void TheRatingButtonShowsThePlayersTopAndItsClansButtonTheClansTop()
        {
            var dialog = Open<RatingAndFriendsDialog>(ButtonType.Rating);
            // The rows are ranked 1 to 3, and Player 5 is in first place.
            Assert.Equal(new[] { "1", "2", "3" }, dialog.GetComponentsInChildren<PlayersRatingCarouselItem>().Select(row => Texts(row)[0]));
            Assert.Equal("Player 5", Texts(dialog.GetComponentsInChildren<PlayersRatingCarouselItem>().First())[1]);

            // Deliver brings in the clans top that the button requests.
            _game.Deliver(() => _game.Tap(Child(dialog, "clansButton")));
            EngineLoop.RunFrames(3, 0.1f);

            Assert.Equal(new[] { "Ravens", "Wolves" }, dialog.GetComponentsInChildren<ClanRatingCarouselItem>().Select(row => Child(row, "clanName").GetComponent<Text>().text));
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>A gift goes to a friend once an interval: the send button of a friend who got one does nothing.</summary>
        [Fact]
        public void TheFriendsPageSendsAFriendAGiftOnceAndTakesTheGiftAFriendSent()
        {
            Account played = AccountsManager.Instance.CurrentAccount;
            // The current account is swapped for a Facebook account "fb-me", and the saved one is
            // put back in finally.
            AccountsManager.Instance.CurrentAccount = new Account(AccountType.FACEBOOK, "fb-me", null);
            FB.LogInForTest("fb-me", new[] { new KeyValuePair<string, bool>("fb-2", true), new KeyValuePair<string, bool>("fb-3", true) }, true);
            // Friend 2 has a gift waiting; the server state is locked because the server reads it
            // on its own thread.
            lock (_game.Server.State) _game.Server.State.InboundGifts[2] = 1;
            try
            {
                var dialog = Open<RatingAndFriendsDialog>(ButtonType.Rating);
                _game.Deliver(() => _game.Tap(Child(dialog, "friendsButton")));
                Assert.Equal(new[] { "Player 3", "Player 2" }, dialog.GetComponentsInChildren<FriendsRatingPageItem>().Select(row => row.Data.FriendInfo.Character.Name));
                // Finds a friend's row by the game id of the friend's character.
                FriendsRatingPageItem Row(int id) => dialog.GetComponentsInChildren<FriendsRatingPageItem>().First(row => row.Data.FriendInfo.Character.Id == id);

                _game.Deliver(() => _game.Tap(Child(Row(3), "sendGiftButton")));
                // The second tap on the same friend must send nothing, as the check below counts
                // only one request for id 3.
                _game.Deliver(() => _game.Tap(Child(Row(3), "sendGiftButton")));
                int gold = Gold;
                _game.Deliver(() => _game.Tap(Child(Row(2), "takeGiftButton")));

                Assert.Equal(1, _game.Requests.Count(request => request.Type == RequestType.SEND_FRIEND_GIFT && request.GetExtension(SendFriendGiftRequest.Cmd).GameId == 3));
                Assert.Equal(2, _game.Requests.Last(request => request.Type == RequestType.TAKE_FRIEND_GIFT).GetExtension(TakeFriendGiftRequest.Cmd).DonorGameId);
                // Taking friend 2's gift adds 20 gold both in the client and on the server.
                Assert.Equal((gold + 20, gold + 20), (Gold, _game.Server.State.Resources[PlayerState.Gold]));
                // The take button hides once the gift is taken.
                Assert.False(Child(Row(2), "takeGiftButton").activeSelf);
            }
            finally
            {
                FB.LogOut();
                AccountsManager.Instance.CurrentAccount = played;
                Main.Instance.GuiManager.CloseActiveDialogs();
            }
        }

        /// <summary>The chat shows the message of the day and the messages of the clan the player is in (the clan's dialog joins it).</summary>
        [Fact]
        public void TheChatButtonShowsTheClansMessageOfTheDayAndMessagesAndHidesThem()
        {
            var body = new ChatMsgBody(ChatMsgBody.Types.Type.SIMPLE_CHAT_MSG);
            body.SetExtension(SimpleMsgBody.Ext, new SimpleMsgBody("hello clan"));
            // A clan chat message is put on the server before joining, so that the chat loads it
            // with the clan.
            lock (_game.Server.State) _game.Server.State.ChatMessages.Add(new SendChatMessageRequest(ChatType.CLAN, body));
            // Joining clan 1, "Wolves", makes the chat show that clan's messages.
            _game.Deliver(() => Main.Instance.Session.ClanManager.TryJoinClan(new Sh.Clans.Data.ClanData(new ClanInfo(1, "Wolves"))));
            try
            {
                var chat = Object.FindObjectOfType<ChatPanel>();
                Assert.False(Main.Instance.GuiManager.IsChatShowNow());

                Open<ChatPanel>(ButtonType.Chat);

                Assert.True(Main.Instance.GuiManager.IsChatShowNow());
                // The chat's texts are expected in this order, ending with the message added
                // above.
                Assert.Equal(new[] { "Hunt at dawn", "Welcome to the pack", "Who rides out tonight?", "hello clan" }, Texts(chat));
                _game.Tap(Child(Sh.Game.Instance.GetMainScreen(), ButtonType.Chat.ToString()));
                Assert.False(Main.Instance.GuiManager.IsChatShowNow());
            }
            finally
            {
                _game.Deliver(Main.Instance.Session.ClanManager.LeaveClan);
                lock (_game.Server.State) _game.Server.State.ChatMessages.Clear();
            }
        }

        /// <summary>The tulip costs 50 gold: without it the confirmation sends nothing and takes nothing.</summary>
        [Theory]
        [InlineData(1000, 50)]
        [InlineData(20, 0)]
        public void APlayersProfileInTheRatingSendsAPresentPaidOnBothSides(int gold, int paid)
        {
            // The client's gold is moved to exactly gold by the difference, and the server is set
            // to the same value.
            Sh.Game.Instance.Location.OurResources.DeltaResources(new ResourcesCollection(ResourceType.GOLD, gold - Gold));
            lock (_game.Server.State) _game.Server.State.Resources[PlayerState.Gold] = gold;
            // SEND_PRESENT requests are counted first, so only the one this test sends is
            // compared.
            int sends = _game.Requests.Count(request => request.Type == RequestType.SEND_PRESENT);
            var dialog = Open<RatingAndFriendsDialog>(ButtonType.Rating);
            _game.Tap(dialog.GetComponentsInChildren<PlayersRatingCarouselItem>().First().gameObject);
            var profile = Object.FindObjectOfType<ProfileDialog>();
            _game.Tap(Child(profile, "sendPresentButton"));
            var purchase = Object.FindObjectOfType<PresentsPurchaseDialog>();
            // The carousel must centre the tulip before its send button is used.
            _game.RunUntil(() => Child(purchase, "currentPresentNameLabel").GetComponent<Text>().text == "LID.Presents.Tulip", "the centred present to be selected");

            _game.Tap(Child(purchase, "sendCurrentPresentButton"));
            // With 1000 gold the tulip is paid for (50 taken, one request sent); with 20 gold
            // nothing is sent or taken.
            _game.Deliver(() => _game.Tap(Child(Object.FindObjectOfType<BuyForResourceDialog>(), "BuyButton")));

            Assert.Equal(sends + (paid > 0 ? 1 : 0), _game.Requests.Count(request => request.Type == RequestType.SEND_PRESENT));
            Assert.Equal((gold - paid, gold - paid), (Gold, _game.Server.State.Resources[PlayerState.Gold]));
            Main.Instance.GuiManager.CloseActiveDialogs();
        }
    
        [Fact]
        public void TheNewsButtonWithoutNewsShowsNoCollect()
        {
            var dialog = Open<NewsDialog>(ButtonType.News);
            // The player has no news, which is why the collect button is expected to stay hidden.
            Assert.Empty(Main.Instance.Session.NewsAggregator.Messages);
            Assert.False(Child(dialog, "collectButton").activeSelf);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>The chat hands its context button on as the main screen's chat button; without a clan it shows no message-of-the-day button.</summary>
        [Fact]
        public void TheChatsContextButtonIsTheMainScreensChatButtonAndAChatWithoutAClanHasNoMessageOfTheDayButton()
        {
            var chat = Object.FindObjectOfType<ChatPanel>();
            // While the chat is hidden it shows no buttons.
            Assert.Empty(chat.GetComponentsInChildren<Button>());

            Open<ChatPanel>(ButtonType.Chat);
            Assert.True(Main.Instance.GuiManager.IsChatShowNow());
            // Without a clan the only selectable is the input field, so there is no
            // message-of-the-day button.
            Assert.Equal(new[] { "input" }, chat.GetComponentsInChildren<Selectable>().Select(shown => shown.name));
            _game.Tap(Child(Sh.Game.Instance.GetMainScreen(), ButtonType.Chat.ToString()));
            Assert.False(Main.Instance.GuiManager.IsChatShowNow());
        }
}
}
