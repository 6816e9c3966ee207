/*
 * Drives presents, friends and friend gifts through a running game and its server, using the
 * RunningGame fixture that also records every request the client sends. Tests act as a user would:
 * they show dialogs, tap buttons and run frames until a condition holds. They then check client
 * state together with the recorded request or the server's state. Actions whose effect is checked
 * on the server side are run through Deliver. Shared state (the signed-in social account, the
 * current account, server-side fields) is changed inside try blocks and restored in finally, so
 * later tests in the same collection see the game unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using ServerStandIn;
using Sh;
using Sh.ServerInteraction;
using Sh.UI.Windows;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.News.CustomNews;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.UnityUI;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using ResourceType = Sh.Settings.ResourceType;
using Visibility = Sh.ServerInteraction.ReceievedPresentEntry.Types.VisibilityState;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>Presents, friends and their gifts in a running game; the social SDK is signed in only inside a test.</summary>
    [Collection("Engine")]
    public class PresentsAndFriendsTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// Game id of the other player, used as recipient, sender and gift partner; Profile names
        /// it "Player 2".
        /// </summary>
        private const int Friend = 2;
        private readonly RunningGame _game;

        public PresentsAndFriendsTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// Cast to the concrete controller because the tests call members such as
        /// AddReceivedPresentFromNotification and SetReceivedPresents that are reached through it.
        /// </summary>
        private static PresentController Presents
        {
            get { return (PresentController)Main.Instance.Session.Presents; }
        }

        /// <summary>
        /// Read fresh on every access, so a value saved before an action can be compared with the
        /// value after it.
        /// </summary>
        private static int Gold
        {
            get { return Sh.Game.Instance.Location.OurResources.Current[ResourceType.GOLD]; }
        }

        /// <summary>
        /// Takes the newest recorded request of the given type and returns its command extension;
        /// Last throws when no such request was sent, which fails the calling test.
        /// </summary>
        private T LastRequest<T>(RequestType type, Google.ProtocolBuffers.GeneratedExtensionLite<BaseRequest, T> extension)
        {
            return _game.Requests.Last(request => request.Type == type).GetExtension(extension);
        }

        private static Transform Child(Component gui, string name)
        {
            // Inactive children are searched too, and First throws when no child has the name, so
            // a renamed object in a prefab fails the test at once.
            return gui.GetComponentsInChildren<Transform>(true).First(child => child.name == name);
        }

        /// <summary>
        /// Builds an entry from the friend with visibility ONLY_RECIPIENT and text "hello", wraps
        /// it with the present's settings proto and registers it as arriving with the given
        /// notification id. Opening the present later applies that id, as checked with 70.
        /// </summary>
        private static IPresentData Received(int entryId, int presentId, int notificationId)
        {
            var entry = new ReceievedPresentEntry(entryId, presentId, new CharacterWithClanInfo(new Character(Friend, "Sender")), Visibility.ONLY_RECIPIENT, GameTime.ServerTime, "hello");
            var present = new PresentData(DataHelper.Presents.GetPresent(presentId).ToProto(), entry);
            Presents.AddReceivedPresentFromNotification(present, notificationId);
            return present;
        }

        /// <summary>
        /// The friend accepts the present and has it listed; player 1 does not, and the server then
        /// takes no gold for it.
        /// </summary>
        [Theory]
        [InlineData(Friend, true)]
        [InlineData(1, false)]
        public void APresentForGoldIsPaidSentThroughTheServerAndListedWithTheRecipientItAccepted(int recipient, bool listed)
        {
            IPresentData rose = DataHelper.Presents.GetPresent(SettingsPackage.PresentForGoldId);
            // The rose's price is applied as a resource delta before buying, so the client has the
            // gold the purchase needs whatever earlier tests spent.
            Sh.Game.Instance.Location.OurResources.DeltaResources(rose.GetResourcesPrice());
            int gold = Gold;
            int serverGold = _game.Server.State.Resources[PlayerState.Gold];

            _game.Deliver(() => Presents.TryBuyOrSendPresent(rose, recipient, Visibility.ONLY_RECIPIENT, "for you"));

            SendPresentRequest sent = LastRequest(RequestType.SEND_PRESENT, SendPresentRequest.Cmd);
            Assert.Equal((rose.GetId(), recipient, "for you"), (sent.PresentId, sent.RecipientId, sent.Description));
            // The client pays 100 once the request is sent, whatever the server decides.
            Assert.Equal(gold - 100, Gold);
            // The server's gold falls by 100 only when it accepted the recipient; for recipient 1
            // it stays at serverGold.
            Assert.Equal(serverGold - (listed ? 100 : 0), _game.Server.State.Resources[PlayerState.Gold]);
            Assert.Equal(listed, Presents.GetReceivedPresents(recipient).Any(present => present.GetId() == rose.GetId() && present.GetDescription() == "for you"));
        }

        [Fact]
        public void ThePurchaseDialogSendsThePresentTappedInItsCarouselOnceConfirmed()
        {
            Sh.Game.Instance.Location.OurResources.DeltaResources(DataHelper.Presents.GetPresent(SettingsPackage.PresentForGoldId).GetResourcesPrice());
            int sends = _game.Requests.Count(request => request.Type == RequestType.SEND_PRESENT);
            // Profile(Friend) is not our profile, so the dialog opens for sending to "Player 2".
            PresentsPurchasePresenter.ShowDialog(new Profile(Friend));
            var dialog = Object.FindObjectOfType<PresentsPurchaseDialog>();
            // The recipient label and a tab object, read through private fields with Field, are
            // checked right after the dialog opens, before any frame has run.
            Assert.Equal(("Player 2", true), (Child(dialog, "recipientNameLabel").GetComponent<Text>().text, Field<Component>(Field<PresentsPurchaseTabs>(dialog, "_tabs"), "_realPurchasePresentsTab").gameObject.activeSelf));
            // Three presents fill the 250 wide view; its scroller snaps the nearest to its middle, the second, and selects it.
            _game.RunUntil(() => Child(dialog, "currentPresentNameLabel").GetComponent<Text>().text == "LID.Presents.Tulip", "the centred present to be selected");

            // A tap on the first scrolls it to the middle and selects it.
            _game.Tap(Child(dialog.GetComponentsInChildren<Welrevel.PresentPurchasePreview>().First(preview => preview.Data.GetId() == SettingsPackage.PresentForGoldId), "button").gameObject);
            // Tapping a preview changes the current present only after the scroll to the middle,
            // so the label is polled frame by frame.
            _game.RunUntil(() => Child(dialog, "currentPresentNameLabel").GetComponent<Text>().text == "LID.Presents.Rose", "the tapped present to be selected");
            _game.Tap(Child(dialog, "sendCurrentPresentButton").gameObject);
            // Send opens a BuyForResourceDialog, and only its Buy button sends SEND_PRESENT; that
            // is why the count is taken before and compared after.
            _game.Deliver(() => _game.Tap(Child(Object.FindObjectOfType<BuyForResourceDialog>(), "BuyButton").gameObject));

            Assert.Equal(sends + 1, _game.Requests.Count(request => request.Type == RequestType.SEND_PRESENT));
            SendPresentRequest sent = LastRequest(RequestType.SEND_PRESENT, SendPresentRequest.Cmd);
            Assert.Equal((SettingsPackage.PresentForGoldId, Friend), (sent.PresentId, sent.RecipientId));
            // Unity's overloaded == reports a destroyed object as null, so this checks that the
            // dialog closed after the send.
            Assert.True(dialog == null);
        }

        /// <summary>The purchase dialog's tabs show one list each, the shown tab's toggle alone on, even tapped again.</summary>
        [Fact]
        public void ThePurchaseDialogsTabsShowOneListEach()
        {
            PresentsPurchasePresenter.ShowDialog(new Profile(Friend));
            var dialog = Object.FindObjectOfType<PresentsPurchaseDialog>();
            // One frame lets the dialog build its carousel before the items are read.
            EngineLoop.RunFrame(0.02f);
            // Lists the carousel items present now, by localization id, so it can be called again
            // after the tab changes.
            string[] Shown() => dialog.GetComponentsInChildren<CarouselItem<IPresentData>>().Select(item => item.Data.GetNameLid()).ToArray();
            Toggle resources = Child(dialog, "resourcesToggle").GetComponent<Toggle>(), realPurchase = Child(dialog, "realPurchaseToggle").GetComponent<Toggle>();
            Assert.Equal(new[] { "LID.Presents.Rose", "LID.Presents.Tulip", "LID.Presents.Lily" }, Shown());
            Assert.Equal((true, false), (resources.isOn, realPurchase.isOn));

            // Tapping the shown tab's toggle a second time must leave it on and keep its list, not
            // turn it off.
            _game.Tap(realPurchase.gameObject);
            _game.Tap(realPurchase.gameObject);

            Assert.Equal(new[] { "LID.Presents.Ring" }, Shown());
            Assert.Equal((false, true), (resources.isOn, realPurchase.isOn));
            // Closes the dialog so no dialog stays open for the next test in the collection.
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>The real-money tab's present, tapped, scrolls to the middle and is chosen; Send asks the store for it, which leaves it unpaid.</summary>
        [Fact]
        public void ThePurchaseDialogsRealMoneyPresentTappedIsChosenAndSendAsksTheStoreForIt()
        {
            int sends = _game.Requests.Count(request => request.Type == RequestType.SEND_PRESENT);
            PresentsPurchasePresenter.ShowDialog(new Profile(Friend));
            var dialog = Object.FindObjectOfType<PresentsPurchaseDialog>();
            EngineLoop.RunFrame(0.02f);
            _game.Tap(Child(dialog, "realPurchaseToggle").gameObject);
            // Another frame lets the real-money tab build its carousel before the ring's item is
            // searched with Single.
            EngineLoop.RunFrame(0.02f);
            _game.Tap(Child(dialog.GetComponentsInChildren<CarouselItem<IPresentData>>().Single(item => item.Data.GetId() == SettingsPackage.PresentForMoneyId), "button").gameObject);
            string ring = PresentsPurchasePresenter.GetLocalizedName(DataHelper.Presents.GetPresent(SettingsPackage.PresentForMoneyId));
            _game.RunUntil(() => Child(dialog, "currentPresentNameLabel").GetComponent<Text>().text == ring, "the tapped present to be selected");

            _game.Tap(Child(dialog, "sendCurrentPresentButton").gameObject);
            // The send goes to the store with the ring's SKU instead of the server. No new
            // SEND_PRESENT request is recorded, so the present is left unpaid.
            Assert.Equal("present.ring", MRGS.MRGSBank.LastSku);
            Assert.Equal(sends, _game.Requests.Count(request => request.Type == RequestType.SEND_PRESENT));
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        [Fact]
        public void TheProfileCarouselShowsAPreviewOfEachReceivedPresent()
        {
            // Two presents received on our own profile (id Sh.Game.Id), registered with
            // notifications 120 and 130 and not yet viewed.
            IPresentPresenter[] presenters = { new PresentPresenter(Received(12, SettingsPackage.PresentForGoldId, 120), new Profile(Sh.Game.Id)), new PresentPresenter(Received(13, SettingsPackage.PresentForMoneyId, 130), new Profile(Sh.Game.Id)) };
            // The carousel is loaded from Resources and instantiated on its own, outside any
            // dialog.
            PresentsProfileCarousel carousel = Object.Instantiate(Resources.Load<PresentsProfileCarousel>("PresentsProfileCarousel"));

            carousel.Init(presenters);
            // A 0.1 s frame lets the carousel lay out its visible items before they are compared
            // with the presenters in order.
            EngineLoop.RunFrame(0.1f);

            Assert.Equal(presenters, carousel.GetVisibleItems().Select(view => view.Data));
            // Each preview glows because neither present has been viewed yet.
            Assert.All(carousel.GetVisibleItems(), view => Assert.True(Child(view, "glow").gameObject.activeSelf));
            Object.Destroy(carousel.gameObject);
        }

        [Fact]
        public void AReceivedPresentOpensItsDescriptionAsViewedAndIsRemovedThroughTheServer()
        {
            IPresentData rose = Received(7, SettingsPackage.PresentForGoldId, 70);
            // A present added from a notification starts as not viewed.
            Assert.True(Presents.IsNotViewedPresent(Sh.Game.Id, rose));

            // Opening the description applies notification 70 on the server and marks the present
            // as viewed.
            _game.Deliver(new PresentPresenter(rose, new Profile(Sh.Game.Id)).HandleOpenPresentDescription);
            var dialog = Object.FindObjectOfType<PresentDescriptionDialog>();
            Assert.Equal(("hello", "Sender"), (Child(dialog, "descriptionLabel").GetComponent<Text>().text, Child(dialog, "senderNameLabel").GetComponent<Text>().text));
            Assert.Equal(70, LastRequest(RequestType.APPLY_NOTIFICATION, ApplyNotificationRequest.Cmd).NotificationId);
            Assert.False(Presents.IsNotViewedPresent(Sh.Game.Id, rose));

            // Remove only opens a SimpleDialog asking for confirmation; the REMOVE_PRESENT request
            // is sent when its yes button is pressed.
            Child(dialog, "removeButton").GetComponent<Button>().onClick.Invoke();
            _game.Deliver(() => Child(Object.FindObjectOfType<SimpleDialog>(), "yesButton").GetComponent<Button>().onClick.Invoke());

            Assert.Equal(7, LastRequest(RequestType.REMOVE_PRESENT, RemovePresentRequest.Cmd).EntryId);
            Assert.DoesNotContain(rose, Presents.GetReceivedPresents(Sh.Game.Id));
            Assert.True(dialog == null);
        }

        [Fact]
        public void TheProfilePreviewGlowsForAnUnseenPresentAndOpensItsDescription()
        {
            IPresentData rose = Received(8, SettingsPackage.PresentForGoldId, 80);
            var preview = Object.Instantiate(Resources.Load<PresentProfilePreview>("PresentProfilePreview"));

            preview.Init(new PresentPresenter(rose, new Profile(Sh.Game.Id)));
            // The glow is shown right after Init, since the present has not been opened yet.
            Assert.True(Child(preview, "glow").gameObject.activeSelf);

            // Pressing the preview's button opens the description dialog, which marks the present
            // as viewed.
            _game.Deliver(Child(preview, "button").GetComponent<Button>().onClick.Invoke);
            Assert.True(Main.Instance.GuiManager.HasDialog<PresentDescriptionDialog>());
            Assert.False(Presents.IsNotViewedPresent(Sh.Game.Id, rose));
            Main.Instance.GuiManager.CloseActiveDialogs();
            Object.Destroy(preview.gameObject);
        }

        [Fact]
        public void ThePresentNewsShowsItsSenderAndGivesItsRewardWhenClaimed()
        {
            var entry = new ReceievedPresentEntry(9, SettingsPackage.PresentForMoneyId, new CharacterWithClanInfo(new Character(Friend, "Sender")), Visibility.ALL_CHARACTERS, GameTime.ServerTime, "with love");
            var content = Object.Instantiate(Resources.Load<PresentNewsMessageContent>("PresentNewsMessageContent"));
            // The claim callback passed here collects the message's rewards; OnClaimReward calls
            // it, which for the ring adds 30 gold and applies notification 90.
            content.Refresh(new PresentNewsMessage(new Notification(90, GameTime.ServerTime), entry), message => ((PresentNewsMessage)message).CollectRewards());
            Assert.Equal(("with love", "Sender"), (Child(content, "description").GetComponent<Text>().text, Child(content, "senderName").GetComponent<Text>().text));
            int gold = Gold;

            _game.Deliver(content.OnClaimReward);

            Assert.Equal(gold + 30, Gold);
            Assert.Equal(90, LastRequest(RequestType.APPLY_NOTIFICATION, ApplyNotificationRequest.Cmd).NotificationId);
            Assert.True(Child(content, "rewardIsClaimedLabel").gameObject.activeSelf);
            Object.Destroy(content.gameObject);
        }

        /// <summary>A user signed in to the social network plays with that account: the authorization of a reload carries it, and the rating dialog's friends page lists the friends who play.</summary>
        [Fact]
        public void ASignedInUserAuthorizesWithItsSocialAccountAndTheFriendsPageListsItsFriends()
        {
            // Saved so the finally block can restore the account the other tests play with.
            Account played = AccountsManager.Instance.CurrentAccount;
            int authorizations = _game.Requests.Count(request => request.Type == RequestType.AUTHORIZE);
            // Signs in as fb-me with friends fb-2 and fb-3. The last argument is the one the gift
            // theory names confirm.
            FB.LogInForTest("fb-me", new[] { new KeyValuePair<string, bool>("fb-2", true), new KeyValuePair<string, bool>("fb-3", true) }, true);
            try
            {
                // A pause followed by a resume reloads the game, and the reload sends a new
                // AUTHORIZE request with the signed-in account.
                EngineLoop.SendApplicationPause(true);
                EngineLoop.RunFrame(0.02f);
                EngineLoop.SendApplicationPause(false);
                // Waits for an AUTHORIZE beyond the saved count and for the reloaded game to reach
                // its default main state, so the main screen exists for the taps below.
                _game.RunUntil(() => _game.Requests.Count(request => request.Type == RequestType.AUTHORIZE) > authorizations && Sh.Game.Instance != null
                    && Sh.Game.Instance.Location.GetState() is Sh.LocationState.MainStateDefault, "the reload");
                AuthorizationRequest authorization = LastRequest(RequestType.AUTHORIZE, AuthorizationRequest.Cmd);
                Assert.Equal((AccountType.FACEBOOK, "fb-me"), (authorization.AccountType, authorization.Account));

                // The Rating button is found by the name of its ButtonType.
                _game.Deliver(() => _game.Tap(Child(Sh.Game.Instance.GetMainScreen(), ButtonType.Rating.ToString()).gameObject));
                var dialog = Object.FindObjectOfType<RatingAndFriendsDialog>();
                _game.Deliver(() => _game.Tap(Child(dialog, "friendsButton").gameObject));
                // By rating, each as the players' top gives it.
                Assert.Equal(new[] { "1 Player 3 30", "2 Player 2 20" }, dialog.GetComponentsInChildren<FriendsRatingPageItem>().Select(row => string.Join(" ", Texts(row))));
                // The dialog opens next on the page it was left on.
                _game.Tap(Child(dialog, "playersButton").gameObject);
            }
            finally
            {
                // Signing out and restoring the account leaves later tests playing with the
                // original account, even when an assertion above failed.
                FB.LogOut();
                AccountsManager.Instance.CurrentAccount = played;
                Main.Instance.GuiManager.CloseActiveDialogs();
            }
        }

        [Fact]
        public void FriendsWhoPlayAreFoundThroughEveryPageOfTheSignedInSocialAccountAndTheServer()
        {
            Account played = AccountsManager.Instance.CurrentAccount;
            // The current account is set to the social account directly, with no reload, so
            // FriendsManager queries with it.
            AccountsManager.Instance.CurrentAccount = new Account(AccountType.FACEBOOK, "fb-me", null);
            // Sixty social friends fb-0 to fb-59, with the flag false only for fb-3; the
            // dialog-confirm argument is false, since no dialog is used here.
            FB.LogInForTest("fb-me", Enumerable.Range(0, 60).Select(i => new KeyValuePair<string, bool>("fb-" + i, i != 3)), false);
            // Server state is shared with the server's own thread, so it is changed under its
            // lock. This links the player's own account to fb-55.
            lock (_game.Server.State) _game.Server.State.Accounts[AccountType.FACEBOOK] = "fb-55";
            try
            {
                _game.Deliver(Main.Instance.Session.FriendsManager.RequestFriends);
            }
            finally
            {
                FB.LogOut();
                AccountsManager.Instance.CurrentAccount = played;
                lock (_game.Server.State) _game.Server.State.Accounts.Remove(AccountType.FACEBOOK);
            }

            // 59 of the 60 ids reach FIND_FRIENDS (all but fb-3), so every page of the social
            // friend list was read.
            Assert.Equal(59, LastRequest(RequestType.FIND_FRIENDS, FindFriendsRequest.Cmd).SocialIdsList.Count);
            // Player 2 linked fb-2; fb-3 (player 3) does not play, and the player's own fb-55 is no friend.
            Assert.Equal("fb-2", Assert.Single(Main.Instance.Session.FriendsManager.Friends).SocialId);
            Assert.True(Main.Instance.Session.FriendsManager.IsInitialized());
        }

        [Fact]
        public void AGiftIsSentThroughTheSocialDialogAndAFriendsGiftIsTakenAsGold()
        {
            GiftsManager gifts = Main.Instance.Session.GiftsManager;
            // One gift from the friend waits on the server; it becomes the single received gift
            // taken below.
            lock (_game.Server.State) _game.Server.State.InboundGifts[Friend] = 1;
            FB.LogInForTest("fb-me", new KeyValuePair<string, bool>[0], true);
            try
            {
                // The SDK was signed in with its dialog confirming, so the gift request is sent to
                // the server.
                _game.Deliver(() => gifts.SendViaFacebook(new FindFriendsResponse.Types.SocialFriend(AccountType.FACEBOOK, "fb-2", new CharacterWithClanInfo(new Character(Friend, "Friend")))));
            }
            finally
            {
                FB.LogOut();
            }
            Assert.Equal(Friend, LastRequest(RequestType.SEND_FRIEND_GIFT, SendFriendGiftRequest.Cmd).GameId);
            Assert.True(gifts.IsGiftSentOrSendingTo(Friend));
            // The client's sent-gift count matches the server's list, read under the same lock.
            lock (_game.Server.State) Assert.Equal(_game.Server.State.SentGifts.Count, gifts.SentGiftsCount);
            int gold = Gold;
            int serverGold = _game.Server.State.Resources[PlayerState.Gold];

            _game.Deliver(() => gifts.TakeGift(Assert.Single(gifts.ReceivedGifts)));

            // Taking the friend's gift adds 20 gold on the client and on the server alike.
            Assert.Equal((gold + 20, serverGold + 20), (Gold, _game.Server.State.Resources[PlayerState.Gold]));
            Assert.Empty(gifts.ReceivedGifts);
            // One take of the interval's allowance is used up.
            Assert.Equal(PlayerState.GiftTakesPerInterval - 1, gifts.LeastTakeAmount);
        }

        /// <summary>A present with a lifetime is listed only while it lasts (the ring lasts a day).</summary>
        [Theory]
        [InlineData(60, true)]
        [InlineData(24 * 60 * 60, false)]
        public void ReceivedPresentsAreListedOnlyWithinTheirLifetime(int secondsAgo, bool listed)
        {
            // The entry is dated secondsAgo before server time: 60 s is within the ring's one-day
            // lifetime, while 24*60*60 = 86400 s reaches its end and the present is not listed.
            var entry = new ReceievedPresentEntry(11, SettingsPackage.PresentForMoneyId, null, Visibility.ALL_CHARACTERS, GameTime.ServerTime - secondsAgo);
            // Received presents are stored per profile id, here player 3.
            Presents.SetReceivedPresents(3, new[] { new PresentData(DataHelper.Presents.GetPresent(SettingsPackage.PresentForMoneyId).ToProto(), entry) });

            Assert.Equal(listed ? 1 : 0, Presents.GetReceivedPresents(3).Count());
        }

        /// <summary>A gift goes to the server only once the social dialog is confirmed, and once a friend an interval.</summary>
        [Theory]
        [InlineData(false, 4, 1)]
        [InlineData(true, 5, 2)]
        public void AGiftIsSentOnceAFriendAndOnlyThroughAConfirmedSocialDialog(bool confirm, int friend, int tries)
        {
            var socialFriend = new FindFriendsResponse.Types.SocialFriend(AccountType.FACEBOOK, "fb-" + friend, new CharacterWithClanInfo(new Character(friend, "Friend")));
            // With confirm false the social dialog is not confirmed; with true it is.
            FB.LogInForTest("fb-me", new KeyValuePair<string, bool>[0], confirm);
            try
            {
                // Each try is delivered in full before the next, so the second confirmed try sees
                // that a gift to this friend was already sent.
                for (int i = 0; i < tries; i++) _game.Deliver(() => Main.Instance.Session.GiftsManager.SendViaFacebook(socialFriend));
            }
            finally
            {
                FB.LogOut();
            }

            // Unconfirmed, nothing reaches the server. Confirmed twice, the friend still gets
            // exactly one SEND_FRIEND_GIFT.
            Assert.Equal(confirm ? 1 : 0, _game.Requests.Count(request => request.Type == RequestType.SEND_FRIEND_GIFT && request.GetExtension(SendFriendGiftRequest.Cmd).GameId == friend));
            // After the sends finish, no gift to the friend is still in progress.
            Assert.False(Main.Instance.Session.GiftsManager.IsGiftSendingTo(friend));
        }

        /// <summary>
        /// Minimal profile: the recipient is named "Player " plus the id, the profile is ours only
        /// when the id is Sh.Game.Id, the remove button shows only on our profile, one presents
        /// group is offered and every send is allowed.
        /// </summary>
        private sealed class Profile : IProfilePresentsData
        {
            private readonly CharacterWithClanInfo _recipient;

            public Profile(int id)
            {
                _recipient = new CharacterWithClanInfo(new Character(id, "Player " + id));
            }

            public CharacterWithClanInfo GetRecipient() { return _recipient; }

            public bool IsOurProfile() { return _recipient.Character.Id == Sh.Game.Id; }

            public bool IsRemovePresentButtonVisible() { return IsOurProfile(); }

            public List<int> GetAvailableGroups() { return new List<int> { SettingsPackage.PresentsGroupId }; }

            public bool CheckSendRestrictions(IPresentData present) { return true; }
        }
    }
}
