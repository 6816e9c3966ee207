using System.Collections.Generic;
using System.Linq;
using BattleEmulation;
using Sh;
using Sh.Settings;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Screens;
using Xunit;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    /// <summary>A game of its own, whose first point's battle is won: the point is passed from then on.</summary>
    [Collection("Engine")]
    public class BattleTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public BattleTests(RunningGame game)
        {
            _game = game;
        }

        /// <summary>
        /// Go on the first point's travel info fights its battle, which the units' stats win: the end screen shows the point's rewards, the server's
        /// rate-me state brings the prompt, and the home button brings back the location with the rewards and the point passed.
        /// </summary>
        [Fact]
        public void GoOnAPointItsUnitsBeatFightsItsBattleToTheEndScreenWithItsRewardsAndHome()
        {
            int gold = _game.Server.State.Amount(ResourceType.GOLD);
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(Sh.UnityUI.ButtonType.ToBattle).Value.button.gameObject);
            Main.Instance.TravelMap.ShowZoneMapPoint(1, 1);
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<TravelInfoDialog>(dialog => _game.Tap(dialog.transform.Find("GoButton").gameObject));
            BattleEndScreen screen = _game.EndScreen();

            Assert.Equal("LID.Window.BattleEnd.Victory", screen.transform.Find("resultLabel").GetComponent<UnityEngine.UI.Text>().text);
            Sh.UnityUI.BaseRewardSlot[] slots = screen.transform.Find("rewardLayout").GetComponentsInChildren<Sh.UnityUI.BaseRewardSlot>(true);
            Assert.Equal(new[] { (ResourceType.GOLD, 10) }, slots.SelectMany(slot => slot.GetAllRewards()).Select(reward => reward.GetExtension(ResourcesReward.Ext).Resources.ValuesList[0]).Select(value => (value.Type, value.Value)));
            Scripts.UnityUI.Dialogs.RateMe.RateMeDialog prompt = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<Scripts.UnityUI.Dialogs.RateMe.RateMeDialog>(dialog => prompt = dialog);
            _game.Deliver(() => _game.Tap(prompt.transform.Find("delayButton").gameObject));
            Assert.Equal(1, _game.Server.State.RateMe.ShownCount);

            _game.Tap(screen.transform.Find("buttonsContainer/homeButton").gameObject);
            _game.RunUntil(() => Sh.Game.Instance != null && Sh.Game.Instance.Location.GetState() is Sh.LocationState.MainStateDefault && Main.Instance.TravelMap.PvE.IsTravelPointPassed(1), "the location with the point passed");
            Assert.Equal(gold + 10, _game.Server.State.Amount(ResourceType.GOLD));
            Assert.Equal(gold + 10, Sh.Game.Instance.Location.OurResources.Current[ResourceType.GOLD]);
        }

        /// <summary>
        /// The second point's travel info shows its mob's power from the settings, and its battle is lost before the time-out: the mob's 80 passes
        /// the units' armor whole (its anti-armor is higher), the units' 20 is halved by its armor, twice their anti-armor.
        /// </summary>
        [Fact]
        public void APointShowsItsMobsPowerAndItsBattlesHitsFollowTheDamageAndTheArmor()
        {
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(Sh.UnityUI.ButtonType.ToBattle).Value.button.gameObject);
            Main.Instance.TravelMap.ShowZoneMapPoint(1, 2);
            Assert.Contains("25", Texts(Shown<TravelInfoDialog>()));
            _game.Tap(Shown<TravelInfoDialog>().transform.Find("GoButton").gameObject);
            Sh.Battle.BattleScene scene = null;
            _game.RunUntil(() => (scene = UnityEngine.Object.FindObjectOfType<Sh.Battle.BattleScene>()) != null, "the battle");
            List<BattleUnit> units = Field<List<BattleUnit>>(scene, "_units");
            _game.RunUntil(() => units.Any(unit => unit.GetCurStat(UnitStat.HEALTH) < 100), "a hit");
            Assert.Contains(20.0, units.Select(unit => unit.GetCurStat(UnitStat.HEALTH)));
            _game.RunUntil(() => units.Last().GetCurStat(UnitStat.HEALTH) < 2000, "a hit");
            Assert.Equal(1990, units.Last().GetCurStat(UnitStat.HEALTH));
            BattleEndScreen screen = _game.EndScreen();
            Assert.True(Field<double>(scene, "_time") < Field<float>(scene, "_timeout"));
            Assert.Contains("LID.Window.BattleEnd.Defeat", Texts(screen));
            _game.Tap(screen.transform.Find("buttonsContainer/homeButton").gameObject);
            _game.RunUntilTheLocation();
        }

        /// <summary>The end screen's back button leaves the battle for the location, as its home button does.</summary>
        [Fact]
        public void TheEndScreensBackButtonLeavesTheBattle()
        {
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(Sh.UnityUI.ButtonType.ToBattle).Value.button.gameObject);
            Main.Instance.TravelMap.ShowZoneMapPoint(1, 2);
            _game.Tap(Shown<TravelInfoDialog>().transform.Find("GoButton").gameObject);
            _game.Tap(_game.EndScreen().transform.Find("backButton").gameObject);
            _game.RunUntilTheLocation();
        }
    }
}
