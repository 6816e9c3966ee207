using System.Linq;
using Sh;
using Sh.Location;
using Sh.ServerInteraction;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Tourney;
using Sh.UnityUI.Dialogs.Tourney.ActiveOrFinishedScreen;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Portal;
using Sh.UnityUI.Screens;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using ResourceType = Sh.Settings.ResourceType;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>The tourney of a running game, from its zone on the battle map, tapped through its dialogs.</summary>
    [Collection("Engine")]
    public class TourneyTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// One RunningGame per class, so screens and server state left by one test are what the
        /// next one sees.
        /// </summary>
        private readonly RunningGame _game;

        public TourneyTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// Read through Sh.Game.Instance on each use, so it always reflects the current location.
        /// </summary>
        private static LocationResources Resources
        {
            get { return Sh.Game.Instance.Location.OurResources; }
        }

        [Fact]
        public void TheTourneyDialogOpensFromItsZoneStartsATourneyForFoodAndLeavesIt()
        {
            // Taken before the tap so the later check can see both sides pay the same 10 food.
            int food = _game.Server.State.Amount(ResourceType.FOOD), clientFood = Resources.Current[ResourceType.FOOD];
            TapAndWait(OpenTourney(), "foodStartButton");

            TourneyActiveOrFinishedDialog active = Shown<TourneyActiveOrFinishedDialog>();
            Assert.Equal(TourneyStateType.TOURNEY_STATE_ACTIVE, _game.Server.State.TourneyStage);
            // If both sides held 50 food before, both must now read 40.
            Assert.Equal((food - 10, clientFood - 10), (_game.Server.State.Amount(ResourceType.FOOD), Resources.Current[ResourceType.FOOD]));
            Assert.Equal(new[] { "Player 2", "Player 3" }, active.GetComponentsInChildren<TourneyParticipantPanel>().Select(panel => Child(panel, "name").GetComponent<Text>().text));

            TapAndWait(active, "leaveButton");
            Assert.Equal(TourneyStateType.TOURNEY_STATE_NO_TOURNEY, _game.Server.State.TourneyStage);
            Assert.NotNull(Shown<TourneyDialog>());
            Assert.Null(Shown<TourneyActiveOrFinishedDialog>());
            LeaveMap();
        }

        [Fact]
        public void TheNextTourneyFreeStartsFromItsOwnButtonWithoutPaying()
        {
            // Set directly on the server state, so the dialog opens already offering the free
            // start.
            _game.Server.State.TourneyNextFree = true;
            int food = _game.Server.State.Amount(ResourceType.FOOD);
            TapAndWait(OpenTourney(), "freeStartButton");

            // A free start leaves food unchanged and uses up the free flag.
            Assert.Equal((TourneyParticipationType.FREE, food, false), (_game.Server.State.TourneyParticipation, _game.Server.State.Amount(ResourceType.FOOD), _game.Server.State.TourneyNextFree));
            TapAndWait(Shown<TourneyActiveOrFinishedDialog>(), "leaveButton");
            LeaveMap();
        }

        [Fact]
        public void EachParticipantIsAttackedOnceAPhaseAndTheFinishedTourneyIsAcceptedIntoTheSeasonsLeaders()
        {
            TapAndWait(OpenTourney(), "foodStartButton");
            TourneyActiveOrFinishedDialog active = Shown<TourneyActiveOrFinishedDialog>();
            // Odd attacks see two targets and even ones one, so each phase has two attacks: attack
            // 1 finds 2 buttons and reaches score 10, attack 2 finds 1 and reaches 20, and attack
            // 4 leaves the score at 40.
            for (int attack = 1; attack <= 4; attack++)
            {
                GameObject[] attacks = active.GetComponentsInChildren<Transform>().Where(t => t.name == "attackButton").Select(t => t.gameObject).ToArray();
                Assert.Equal(attack % 2 == 1 ? 2 : 1, attacks.Length);
                _game.Deliver(() => _game.Tap(attacks[0]));
                _game.RunUntil(() => Main.Instance.Session.TourneyManager.Common.State.Score == attack * 10, "the state after the attack");
            }
            // One more frame lets the dialog show the finished state before its texts are read.
            EngineLoop.RunFrame(0.02f);
            Assert.Equal(TourneyStateType.TOURNEY_STATE_FINISHED, _game.Server.State.TourneyStage);
            Assert.Equal(new[] { "2/2", "40" }, new[] { "phase", "score" }.Select(name => Child(active, name).GetComponent<Text>().text));
            // Child returns null when no attack button is left, which is how the finished tourney
            // is checked.
            Assert.Null(Child(active, "attackButton"));

            TapAndWait(active, "finishButton");
            TourneyDialog dialog = Shown<TourneyDialog>();
            TapAndWait(dialog, "leadersButton");
            // The score of 40 from this tourney heads the leaders, above 30 and 20.
            Assert.Equal(new[] { "40", "30", "20" }, dialog.GetComponentsInChildren<SeasonLeaderPanelSmall>().Select(panel => Child(panel, "score").GetComponent<Text>().text));
            LeaveMap();
        }

        [Fact]
        public void TheTourneyShopSellsTheSettingsTourneyGoodOnBothSides()
        {
            TourneyDialog dialog = OpenTourney();
            _game.Tap(Child(dialog, "shopButton"));
            PortalShopGood good = dialog.GetComponentsInChildren<PortalShopGood>().Single();
            Assert.Equal(ServerStandIn.SettingsPackage.TourneyGoodId, good.ShopGood.GetId().AsInt());
            int gold = _game.Server.State.Amount(ResourceType.GOLD);

            _game.Deliver(() => _game.Tap(good.gameObject));

            // Pings can arrive after the purchase, so the last non-ping request is the one
            // checked.
            Assert.Equal(RequestType.BUY_TOURNEY_SHOP_GOOD, _game.Requests.Last(request => request.Type != RequestType.PING).Type);
            Assert.Equal(gold - 100, _game.Server.State.Amount(ResourceType.GOLD));
            Assert.Equal((_game.Server.State.Amount(ResourceType.GOLD), _game.Server.State.Amount(ResourceType.FOOD)), (Resources.Current[ResourceType.GOLD], Resources.Current[ResourceType.FOOD]));
            LeaveMap();
        }

        /// <summary>
        /// A start the client can't pay shows the lack and points at the way into the tourney, sending nothing; one the
        /// server can't charge is refused and takes nothing on the client.
        /// </summary>
        [Theory]
        [InlineData("ticketStartButton", 100, true)]
        [InlineData("foodStartButton", 5, false)]
        public void AStartThatCantBePaidTakesNothing(string button, int serverFood, bool lackShown)
        {
            // In the ticket row the client itself finds the start unpaid and sends nothing; in the
            // food row the client still sees its own food and sends the start, which the server,
            // holding only 5, refuses.
            int food = _game.Server.State.Amount(ResourceType.FOOD), clientFood = Resources.Current[ResourceType.FOOD];
            // Written straight into the shared server state; the original amount is put back
            // before the test ends.
            _game.Server.State.Resources["food"] = serverFood;
            TourneyDialog dialog = OpenTourney();
            // Counted before the tap so only the start this tap may send is measured.
            int starts = _game.Requests.Count(request => request.Type == RequestType.START_TOURNEY);

            TapAndWait(dialog, button);

            Assert.Equal(lackShown, Shown<TourneyNotEnoughResourcesDialog>() != null);
            Assert.Equal(lackShown ? starts : starts + 1, _game.Requests.Count(request => request.Type == RequestType.START_TOURNEY));
            if (lackShown)
            {
                _game.Tap(Child(Shown<TourneyNotEnoughResourcesDialog>(), "okButton"));
                Assert.True(Child(dialog, "navigationToTourney").activeSelf);
            }
            Assert.Same(dialog, Shown<TourneyDialog>());
            Assert.Equal(TourneyStateType.TOURNEY_STATE_NO_TOURNEY, _game.Server.State.TourneyStage);
            Assert.Equal((serverFood, clientFood), (_game.Server.State.Amount(ResourceType.FOOD), Resources.Current[ResourceType.FOOD]));
            // Restored so later tests in the shared game find the food they expect.
            _game.Server.State.Resources["food"] = food;
            LeaveMap();
        }

        /// <summary>The tourney dialog from the map's tourney zone, once it has the tourney's full info.</summary>
        private TourneyDialog OpenTourney()
        {
            // A frame after the tap lets the battle map screen appear before its tourney zone is
            // looked up.
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.ToBattle).Value.button.gameObject);
            EngineLoop.RunFrame(0.02f);
            _game.Tap(Main.Instance.ScreenManager.GetScreen<BattleMapScreen>().transform.Find("tourneyRect").gameObject);
            _game.Deliver(() => EngineLoop.RunFrame(0.02f));
            return Shown<TourneyDialog>();
        }

        /// <summary>Taps, waits for the server's answers and runs a frame, which starts a dialog they opened.</summary>
        private void TapAndWait(Component root, string name)
        {
            _game.Deliver(() => _game.Tap(Child(root, name)));
            EngineLoop.RunFrame(0.02f);
        }

        /// <summary>The active object of that name under root, or null.</summary>
        private static GameObject Child(Component root, string name)
        {
            // GetComponentsInChildren without includeInactive skips inactive objects, so a hidden
            // button is treated as missing.
            return root.GetComponentsInChildren<Transform>().Where(t => t.name == name).Select(t => t.gameObject).FirstOrDefault();
        }

        private static void LeaveMap()
        {
            // Dialogs are closed first so the back handling acts on the battle map itself,
            // returning the game to the location for the next test.
            Main.Instance.GuiManager.CloseActiveDialogs();
            Main.Instance.ScreenManager.GetScreen<BattleMapScreen>().HandleBack();
            EngineLoop.RunFrame(0.02f);
        }
    }
}
