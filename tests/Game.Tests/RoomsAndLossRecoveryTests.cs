/*
 * Tests the location's rooms, the loss recovery elements and the defence and room dialogs against
 * one running game shared by the class through the RunningGame fixture. The server's state is read
 * through _game.Server.State and the requests sent through _game.Requests. The constructor closes
 * any dialog left by an earlier test and waits until none remains, so every test starts at the
 * location. Helpers find a room by type, make sure the workshop has a craft running, and wrap a
 * typed feature extension in a LocationFeatureState. Tests that set location features clear them
 * at the end with an empty set, because later tests share the session.
 */
using System.Collections.Generic;
using System.Linq;
using ServerStandIn;
using Sh;
using Sh.Rooms;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.GuiSystem;
using Sh.Units;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using RoomType = Sh.Settings.Room.Types.Type;
using FeatureType = Sh.Settings.LocationFeature.Types.FeatureType;
using BattleResult = Sh.ServerInteraction.BattleResult;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>The rooms of the running game's location, built from the stand-in's room entries.</summary>
    [Collection("Engine")]
    public class RoomsAndLossRecoveryTests : IClassFixture<RunningGame>
    {
        /// <summary>
        /// Shared by every test of this class, so a craft, resources or features left by one test
        /// are seen by the next.
        /// </summary>
        private readonly RunningGame _game;

        public RoomsAndLossRecoveryTests(RunningGame game)
        {
            _game = game;
            // Closing is followed by running frames until no BaseDialog is left, so a test never
            // starts with the previous test's dialog still showing.
            Main.Instance.GuiManager.CloseActiveDialogs();
            _game.RunUntil(() => !Main.Instance.GuiManager.HasDialog<BaseDialog>(), "no dialog");
        }

        /// <summary>
        /// Looks the room up on the current location by its type; tests call it again each time
        /// rather than keeping a room between tests.
        /// </summary>
        private static RoomBase Room(RoomType type)
        {
            return Sh.Game.Instance.Location.Rooms.GetRoomByType(type);
        }

        /// <summary>
        /// Returns the workshop with a craft going, starting one only when none is active, so
        /// calling it twice neither credits gold twice nor starts a second craft.
        /// </summary>
        private WorkshopRoomStateHolder RunningWorkshop()
        {
            WorkshopRoomStateHolder workshop = Room(RoomType.WORKSHOP).GetWorkshop();
            if (!workshop.HasActiveCraftElement())
            {
                // The location's resources are not sent with the authorization: the craft's price is credited here.
                Sh.Game.Instance.Location.OurResources.DeltaResources(new ResourcesCollection(ResourceType.GOLD, 10));
                // Started inside _game.Deliver; afterwards the START_CRAFT request shows in
                // _game.Requests. The arguments are passed as they stand.
                _game.Deliver(() => workshop.TryStartCraft(1, null));
            }
            return workshop;
        }

        /// <summary>
        /// Builds a LocationFeature of the given type with its extension set to value, and wraps it
        /// as SetFeatures takes it. The generic T makes value match the extension's type at compile
        /// time.
        /// </summary>
        private static LocationFeatureState Feature<T>(FeatureType type, Google.ProtocolBuffers.GeneratedExtensionLite<LocationFeature, T> extension, T value)
        {
            LocationFeature feature = new LocationFeature(type);
            feature.SetExtension(extension, value);
            return new LocationFeatureState(feature);
        }

        [Fact]
        public void WorkshopStartsACraftThatRunsItsDurationAndWakesItsWorkers()
        {
            // The server's workshop entry gets an empty WorkshopRoomEntry and is loaded into the
            // client's workshop, so the test starts with no active craft even if an earlier test
            // left one.
            RoomEntry idle = _game.Server.State.Rooms.Single(room => room.Id == SettingsPackage.WorkshopRoomId);
            idle.SetExtension(WorkshopRoomEntry.Ext, new WorkshopRoomEntry());
            Room(RoomType.WORKSHOP).GetWorkshop().Load(idle);
            // A worker added to the workshop and made inactive; starting the craft must make it
            // active again (checked at the end).
            Unit worker = new GameObject("Worker").AddComponent<Unit>();
            Room(RoomType.WORKSHOP).GetWorkers().Add(worker);
            worker.SetInactive(true);
            // The server-side amount under "mana" before the craft, expected to be 10 lower once
            // the craft is started.
            int mana = _game.Server.State.Resources["mana"];

            WorkshopRoomStateHolder workshop = RunningWorkshop();

            // PING requests are skipped so that the last request compared is the craft's own.
            Assert.Equal(RequestType.START_CRAFT, _game.Requests.Last(r => r.Type != RequestType.PING).Type);
            Assert.Equal(mana - 10, _game.Server.State.Resources["mana"]);
            Assert.True(workshop.IsCraftPerformed());
            // A 600-second craft; the range allows up to five seconds to pass between the start
            // and this check.
            Assert.InRange(workshop.GetRealCraftSecondsLeft(), 595, 600);
            Assert.False(worker.IsInactive);
        }

        /// <summary>Active craft time reduction features add up and shorten the running craft.</summary>
        [Theory]
        [InlineData(new float[0], 600)]
        [InlineData(new[] { 0.25f }, 450)]
        [InlineData(new[] { 0.25f, 0.25f }, 300)]
        public void CraftTimeReductionFeaturesShortenTheWorkshopsCraft(float[] reductions, int duration)
        {
            WorkshopRoomStateHolder workshop = RunningWorkshop();

            // The reductions add up: one 0.25 takes 150 off 600 and gives 450, two make 0.5 and
            // give 300, and the empty array leaves 600.
            Main.Instance.Session.Features.SetFeatures(reductions.Select(value => Feature(FeatureType.CRAFT_TIME_REDUCTION, ReductionTimeFeature.Ext, new ReductionTimeFeature(value))));

            Assert.Equal(duration, workshop.GetRealCraftFullDuration());
            // Features are reset to none so later tests in the shared session see no reduction.
            Main.Instance.Session.Features.SetFeatures(new LocationFeatureState[0]);
        }

        [Fact]
        public void ResourcesSafeFeatureKeepsItsShareOfTheCapacityAndNoMoreThanTheStock()
        {
            Sh.Location.LocationResources resources = Sh.Game.Instance.Location.OurResources;
            LocationResourcesSafeFeature safe = new LocationResourcesSafeFeature(new[] { new LocationResourcesSafeFeature.Types.ResourceCoefficient(ResourceType.GOLD, 0.5f) });

            Main.Instance.Session.Features.SetFeatures(new[] { Feature(FeatureType.LOCATION_RESOURCES_SAFE, LocationResourcesSafeFeature.Ext, safe) });

            // Expected safe deposit is the smaller of the stock and half the capacity (integer
            // division): with 30 gold and a capacity of 200 it is min(30, 100) = 30.
            Assert.Equal(System.Math.Min(resources.Current[ResourceType.GOLD], resources.Max[ResourceType.GOLD] / 2), resources.SafeDeposit[ResourceType.GOLD]);
            Assert.Equal(0.5f, Main.Instance.Session.Features.GetFeature<LocationResourcesSafeFeatureIntegrator>(FeatureType.LOCATION_RESOURCES_SAFE).GetMaxCapacityCoefficient(ResourceType.GOLD));
            Main.Instance.Session.Features.SetFeatures(new LocationFeatureState[0]);
        }

        /// <summary>The ad stand-in has no video: watching is refused, no lock is held and no cooldown starts.</summary>
        [Fact]
        public void WatchingAnAdToShortenTrainingIsRefusedWithoutAVideo()
        {
            TrainingRoomStateHolder training = Room(RoomType.TRAINING).GetTraining();
            // Counts OnForceLockChanged raises; zero afterwards shows no lock was taken, not even
            // one taken and released.
            int locks = 0;
            training.OnForceLockChanged += () => locks++;

            training.StartWatchingVideoForTimeDecrease();

            Assert.True(training.DecreaseTrainingAvailable);
            Assert.True(training.DecreaseByAdsNotAvailiable);
            Assert.Equal(0, locks);
            Assert.True(training.CanWatchDecreaseVideo);
        }

        /// <summary>
        /// Records each line a recovery element writes as "name count", so the whole listing can be
        /// compared as strings.
        /// </summary>
        private class RecoveryList : ILossRecoveryNotificationView
        {
            public readonly List<string> Lines = new List<string>();

            public void AddResource(ResourceType type, int count) { Lines.Add(type + " " + count); }

            public void AddSpell(string icon, int count) { Lines.Add(icon + " " + count); }
        }

        [Fact]
        public void ResourcesRecoveryElementListsAndGivesBackTheResources()
        {
            Sh.Location.LocationResources resources = Sh.Game.Instance.Location.OurResources;
            int gold = resources.Current[ResourceType.GOLD];
            // 40 gold is listed as "GOLD 40" (the enum name and the count), and Apply then adds
            // exactly 40 to the current gold.
            ResourcesRecoveryElement element = new ResourcesRecoveryElement(new ResourcesCollection(ResourceType.GOLD, 40));
            RecoveryList list = new RecoveryList();

            element.ShowInDialog(list);
            element.Apply();

            Assert.Equal(new[] { "GOLD 40" }, list.Lines);
            Assert.Equal(gold + 40, resources.Current[ResourceType.GOLD]);
        }

        /// <summary>The spells and portal spells to recover are listed with their icons; a spell the settings lack is left out.</summary>
        [Theory]
        [InlineData(false, "fireball 3")]
        [InlineData(true, "portal_fire 3")]
        public void SpellRecoveryElementsListTheKnownSpells(bool portal, string line)
        {
            // Two spells: id 1 with count 3 and id 99 with count 1. Only one line is expected, so
            // the spell with id 99 must be left out of the listing.
            RecoveredSpell[] spells = { new RecoveredSpell(1, 3), new RecoveredSpell(99, 1) };
            // The cast gives both branches of the conditional one type; the two kinds list the
            // same spell under different icons.
            ILossRecoveryElement element = portal ? new PortalSpellRecoveryElement(spells) : (ILossRecoveryElement)new SpellsRecoveryElement(spells);
            RecoveryList list = new RecoveryList();

            element.ShowInDialog(list);

            Assert.Equal(new[] { line }, list.Lines);
        }

        [Fact]
        public void NewDefencesDialogListsTheDefencesAndSumsTheirRating()
        {
            // Two defends, a win with 12 and a defeat with -20; the dialog must show their sum, 12
            // + (-20) = -8.
            AttackLogCommand.ProcessNewDefends(Response(new NewDefendsResponse(new[]
            {
                new NewDefendsResponse.Types.Defend(new Character(7, "Raider"), BattleResultType.WIN, 100, 12),
                new NewDefendsResponse.Types.Defend(new Character(8, "Thief"), BattleResultType.DEFEAT, 200, -20),
            })));

            NewDefencesDialog dialog = Main.Instance.GuiManager.ShowDialog<NewDefencesDialog>();
            // The elements are built over frames, so the test runs until both exist before reading
            // them.
            _game.RunUntil(() => dialog.GetComponentsInChildren<NewDefencesDialogElement>(true).Length == 2, "the defences listed");

            Assert.Contains("-8", Texts(dialog));
            // Per element the first text starting with "LID." is its result label, in the order
            // the defends were sent: win, then defeat.
            Assert.Equal(new[] { "LID.NewDefencesDialog.Victory", "LID.NewDefencesDialog.Lose" },
                dialog.GetComponentsInChildren<NewDefencesDialogElement>(true).Select(element => Texts(element).First(text => text.StartsWith("LID."))));
        }

        /// <summary>The info dialogs show a worker place for each of the room's workers, the empty ones offering to add one.</summary>
        [Theory]
        [InlineData(RoomType.TRAINING, "10")]
        [InlineData(RoomType.PRODUCTION, "100")]
        public void RoomInfoDialogShowsTheRoomsWorkerPlaces(RoomType type, string value)
        {
            // Opens the room's info dialog through GuiFactory and takes the shown dialog as the
            // common base type used for both rooms.
            GuiFactory.ShowRoomInfoDialog(Room(type));
            BaseRoomDialogWithUnitsPanel dialog = Shown<BaseRoomDialogWithUnitsPanel>();

            // The worker places, not the units panel's units.
            UnitSlot[] slots = dialog.GetComponentsInChildren<UnitSlot>(true).Where(slot => slot.GetComponentInParent<UnitsPanel>() == null).ToArray();
            // Worker places carry ids 1 and 2, in hierarchy order.
            Assert.Equal(new[] { 1, 2 }, slots.Select(slot => slot.GetId()));
            // Each place must be empty with its "addWorker" child active.
            Assert.All(slots, slot => Assert.True(slot.IsEmpty() && slot.transform.Find("addWorker").gameObject.activeSelf));
            Assert.Contains(value, Texts(dialog));
        }

        /// <summary>The upgrade dialogs show this grade's value and the next one's, out of the top grade's.</summary>
        [Theory]
        [InlineData(RoomType.TRAINING, new[] { 0.5f, 1f }, "10 + 10")]
        [InlineData(RoomType.PRODUCTION, new[] { 100 / 150f, 1f, 500 / 800f, 1f }, "LID.Rooms.Production")]
        public void RoomUpgradeDialogShowsTheNextGradesGain(RoomType type, float[] fills, string text)
        {
            // Opens the room's upgrade dialog through GuiFactory; both rooms are shown as
            // BaseUpgradeRoomDialog.
            GuiFactory.ShowRoomUpgradeDialog(Room(type));
            BaseUpgradeRoomDialog dialog = Shown<BaseUpgradeRoomDialog>();

            // Each dual bar gives its current fill then its next fill, bars in hierarchy order;
            // training's one bar gives 0.5 then 1, production's two bars give four values.
            Assert.Equal(fills, dialog.GetComponentsInChildren<Sh.UnityUI.ProgressBars.ProgressBarDualUpgrade>(true)
                .SelectMany(bar => new[] { "currentFill", "nextFill" }.Select(fill => bar.transform.Find(fill).GetComponent<Image>().fillAmount)));
            Assert.Contains(text, Texts(dialog));
        }

        /// <summary>
        /// Wraps the defends in a NEW_DEFENDS BaseResponse, the form ProcessNewDefends takes; the
        /// two zeros are passed as they stand.
        /// </summary>
        private static BaseResponse Response(NewDefendsResponse defends)
        {
            BaseResponse response = new BaseResponse(BaseResponse.Types.Type.NEW_DEFENDS, 0, 0);
            response.SetExtension(NewDefendsResponse.Cmd, defends);
            return response;
        }
    }
}
