/*
 * Exercises reward descriptions, the reward info dialogs, and chest opening from the shop, the
 * storage and ads, checking the client's dialogs against the server's state and the requests sent.
 * The constructor closes every dialog and waits until none is left, so each test starts with no
 * dialog on the shared game. Of builds a sample reward of each type, and Views counts the views
 * under named holder objects. Shown, Texts and Field come from GameViews through the static using.
 * Gold checks compare the server's count with the client's location resources, so both sides are
 * seen to get the same reward.
 */
using System.Linq;
using ServerStandIn;
using Sh;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.Rewards;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Storage;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs;
using Sh.UnityUI.Dialogs.Chests;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Sh.UnityUI.Dialogs.PveActionProgress;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Inventory;
using Sh.UnityUI.Inventory.Animation;
using Sh.UnityUI.Rewards;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.Settings;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using RewardType = Sh.Settings.Reward.Types.Type;
using ResourceType = Sh.Settings.ResourceType;
using Rarity = Sh.Settings.Rarity;
using IntRange = Sh.Settings.IntRange;
using Resources = UnityEngine.Resources;
using static Game.Tests.GameViews;

namespace Game.Tests
{
    [Collection("Engine")]
    public class RewardsAndChestsTests : IClassFixture<RunningGame>
    {
        private readonly RunningGame _game;

        public RewardsAndChestsTests(RunningGame game)
        {
            _game = game;
            Main.Instance.GuiManager.CloseActiveDialogs();
            // HasDialog with BaseDialog covers every dialog type, so the wait ends only when
            // nothing is open.
            _game.RunUntil(() => !Main.Instance.GuiManager.HasDialog<BaseDialog>(), "no dialog");
        }

        private static Sh.Settings.Reward Resource(ResourceType type, int value)
        {
            return ResourceRewardBuilder.CreateReward(type, value);
        }

        /// <summary>
        /// A resources reward is 50 gold, and a chest reward points at the package's wooden chest.
        /// Other types carry no extension.
        /// </summary>
        private static Sh.Settings.Reward Of(RewardType type)
        {
            if (type == RewardType.RESOURCES_REWARD)
            {
                return Resource(ResourceType.GOLD, 50);
            }
            Sh.Settings.Reward reward = new Sh.Settings.Reward(type);
            if (type == RewardType.CHEST_REWARD)
            {
                reward.SetExtension(ChestReward.Ext, new ChestReward(SettingsPackage.ChestId));
            }
            return reward;
        }

        /// <summary>
        /// Sums the child counts of every RectTransform whose name is one of the holders, inactive
        /// ones included. For example, one view in a grid and none in a layout gives 1.
        /// </summary>
        private static int Views(Component root, params string[] holders)
        {
            return root.GetComponentsInChildren<RectTransform>(true).Where(t => holders.Contains(t.name)).Sum(t => t.childCount);
        }

        /// <summary>Each type's helper names the reward, opens its dialog, and lists its chest entries, equal ones merged.</summary>
        [Theory]
        [InlineData(RewardType.RESOURCES_REWARD, "LID.Resources.Gold", "RandomResourcesInfoDialog", "100")]
        [InlineData(RewardType.CHEST_REWARD, "LID.Chests.Wooden", "ChestContentInfoDialog", null)]
        [InlineData(RewardType.VOTING, "LID.RewardInfo.Voting", "RandomResourcesInfoDialog", "2")]
        [InlineData(RewardType.NO_REWARD, "LID.RewardInfo.Empty", null, null)]
        public void RewardsHelperDescribesShowsAndMergesEachRewardType(RewardType type, string name, string dialog, string merged)
        {
            Sh.Settings.Reward reward = Of(type);
            RewardsInfoData content = new RewardsInfoData();
            // Adding the same reward twice tests merging. Gold merges to "100" and voting to "2".
            // A chest lists no definite entry and gives null, and no reward opens no dialog, which
            // also gives null.
            content.AddRewardElement(new RewardElement(reward));
            content.AddRewardElement(new RewardElement(reward));

            RewardsHelper.ShowForReward(reward, ShowRewardDialogContext.CreateDefault());

            Assert.Equal(name, RewardsHelper.GetLocalizedName(reward));
            Assert.Equal(dialog, Shown<BaseDialog>()?.GetType().Name);
            // SingleOrDefault throws if the two elements were not merged into one entry.
            Assert.Equal(merged, content.definitelyRewards.SingleOrDefault()?.range.ToString());
        }

        /// <summary>The shop's periodic chest shows its content, whose open gives what came out on both sides.</summary>
        [Fact]
        public void OpenChestDialogOpensAPeriodicChestOfTheShopAndShowsWhatCameOut()
        {
            // Clearing the opened times makes the periodic chest available now.
            _game.Server.State.ChestsOpenedAt.Clear();
            int gold = _game.Server.State.Resources[PlayerState.Gold];
            int clientGold = Sh.Game.Instance.Location.OurResources.Current[ResourceType.GOLD];
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Shop).Value.button.gameObject);
            // One frame lets the shop build its goods before the test searches for the periodic
            // chest.
            EngineLoop.RunFrame(0.02f);
            _game.Tap(Object.FindObjectsOfType<Sh.UnityUI.Portal.PortalShopGood>().Single(good => good.ShopGood.GetId().AsInt() == SettingsPackage.PeriodicChestGoodId).gameObject);
            ChestContentInfoDialog info = Shown<ChestContentInfoDialog>();

            // The open button is tapped inside Deliver so that the open request and its response
            // are handled before the dialog is read.
            _game.Deliver(() => _game.Tap(info.GetComponentsInChildren<UnityEngine.UI.Button>().First(button => button.name == "openButton").gameObject));
            OpenChestDialog opened = Shown<OpenChestDialog>();
            bool continueShown = false;
            // The handler is attached before waiting so that the enabling of the continue button
            // cannot be missed.
            opened.OnContinueButtonEnabled += () => continueShown = true;
            _game.RunUntil(() => continueShown, "the chest's opening");

            Assert.Equal(SettingsPackage.PeriodicChestGoodId, _game.Requests.Last(r => r.Type == RequestType.OPEN_PERIODIC_CHEST).GetExtension(OpenPeriodicChestRequest.Cmd).GoodId);
            // The server and the client each gained the chest's 50 gold.
            Assert.Equal((gold + 50, clientGold + 50), (_game.Server.State.Resources[PlayerState.Gold], Sh.Game.Instance.Location.OurResources.Current[ResourceType.GOLD]));
            Assert.Equal(new[] { "50" }, Texts(Field<OpenChestAnimation>(opened, "_chestAnimation")));
            _game.Tap(opened.transform.Find("continueButton").gameObject);
            Assert.Null(Shown<OpenChestDialog>());
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>The storage lists the chests the server keeps for the player; each opens from its content, one at a time, and shows what came out.</summary>
        [Fact]
        public void TheStorageListsTheServersChestsWhichOpenFromTheirContentOneAtATime()
        {
            // One wooden and one iron chest are stored on the server. Returning to the game lets
            // the client read them.
            _game.Server.State.StoredChests[SettingsPackage.ChestId] = 1;
            _game.Server.State.StoredChests[SettingsPackage.IronChestId] = 1;
            _game.ReturnToTheGame();
            int gold = _game.Server.State.Resources[PlayerState.Gold];
            Assert.Equal(gold, Sh.Game.Instance.Location.OurResources.Current[ResourceType.GOLD]);

            // Each tuple holds the chest's id, its storage row label and its reward texts. The
            // wooden chest's 50 and the iron chest's 20 make the 70 gold checked after the loop.
            foreach ((int chest, string name, string[] rewards) in new[] { (SettingsPackage.ChestId, "LID.Chests.Wooden x1", new[] { "50" }), (SettingsPackage.IronChestId, "LID.Chests.Iron x1", new[] { "20", "2" }) })
            {
                _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Storage).Value.button.gameObject);
                StorageDialog storage = Shown<StorageDialog>();
                // Takes the first button under itemsContainer. The loop relies on the wooden row
                // coming first and, once that chest is opened, the iron row being first.
                UnityEngine.UI.Button row = storage.transform.Find("itemsContainer").GetComponentInChildren<UnityEngine.UI.Button>();
                Assert.Equal(name, row.GetComponentInChildren<UnityEngine.UI.Text>().text);
                _game.Tap(row.gameObject);
                ChestContentInfoDialog info = Shown<ChestContentInfoDialog>();
                // The chest's content dialog already shows the last reward before opening.
                Assert.Contains(rewards.Last(), Texts(info));
                _game.Deliver(() => _game.Tap(info.GetComponentsInChildren<UnityEngine.UI.Button>().Single(button => button.name == "openButton").gameObject));
                OpenChestDialog opened = Shown<OpenChestDialog>();
                _game.RunUntil(() => opened.transform.Find("continueButton").gameObject.activeSelf, "the chest's opening");
                Assert.Equal(rewards, Texts(Field<OpenChestAnimation>(opened, "_chestAnimation")));
                // The server's stored count drops to 0 once the chest opens.
                Assert.Equal(0, _game.Server.State.StoredChests[chest]);
                Main.Instance.GuiManager.CloseActiveDialogs();
                // Runs a frame after closing, before the storage button is tapped again.
                EngineLoop.RunFrame(0.02f);
            }

            Assert.Equal((gold + 70, gold + 70), (_game.Server.State.Resources[PlayerState.Gold], Sh.Game.Instance.Location.OurResources.Current[ResourceType.GOLD]));
            Assert.Empty(Sh.Game.Instance.Location.Storage.Chests);
        }
    
        /// <summary>The storage, hidden while a chest opens, lists what is left; the next stored chest opens by the open-next button, which goes after the last with its label and icon.</summary>
        [Fact]
        public void TwoStoredChestsOpenOneAfterTheOtherByTheOpenNextButton()
        {
            // Two wooden chests and no iron ones, so the open-next button has exactly one more
            // chest to open.
            _game.Server.State.StoredChests[SettingsPackage.ChestId] = 2;
            _game.Server.State.StoredChests[SettingsPackage.IronChestId] = 0;
            _game.ReturnToTheGame();
            _game.Tap(Sh.Game.Instance.GetMainScreen().GetContextButton(ButtonType.Storage).Value.button.gameObject);
            _game.Tap(Shown<StorageDialog>().transform.Find("itemsContainer").GetComponentInChildren<UnityEngine.UI.Button>().gameObject);
            _game.Deliver(() => _game.Tap(Shown<ChestContentInfoDialog>().GetComponentsInChildren<UnityEngine.UI.Button>().Single(button => button.name == "openButton").gameObject));
            OpenChestDialog opened = Shown<OpenChestDialog>();
            GameObject next = opened.transform.Find("openNextChestButton").gameObject, done = opened.transform.Find("continueButton").gameObject;
            _game.RunUntil(() => done.activeSelf, "the first chest's opening");

            // The open-next button opens the second wooden chest from the same dialog.
            _game.Deliver(() => _game.Tap(next));
            _game.RunUntil(() => done.activeSelf, "the second chest's opening");
            // After the last chest, the open-next button, its title and its icon are all hidden.
            Assert.False(next.activeSelf);
            Assert.False(Field<Text>(opened, "_nextChestTitle").gameObject.activeInHierarchy || Field<Image>(opened, "_nextChestIcon").gameObject.activeInHierarchy);
            _game.Tap(done);
            // With both chests opened, no storage row carries a chest label.
            Assert.DoesNotContain(Texts(Shown<StorageDialog>()), row => row.StartsWith("LID.Chests"));
            Assert.Equal(0, _game.Server.State.StoredChests[SettingsPackage.ChestId]);
            Main.Instance.GuiManager.CloseActiveDialogs();
        }

        /// <summary>The stand-in opens a stored chest while one is left, a periodic one once its period passed, an ads one once its ads are watched.</summary>
        [Theory]
        [InlineData(RequestType.OPEN_CHEST, 1, true)]
        [InlineData(RequestType.OPEN_CHEST, 0, false)]
        [InlineData(RequestType.OPEN_PERIODIC_CHEST, 24 * 60 * 60, true)]
        [InlineData(RequestType.OPEN_PERIODIC_CHEST, 60, false)]
        [InlineData(RequestType.OPEN_ADS_CHEST, 2, true)]
        [InlineData(RequestType.OPEN_ADS_CHEST, 1, false)]
        public void ChestOpensOnlyWhenThePlayerMayOpenIt(RequestType type, int state, bool opens)
        {
            // One number feeds all three checks: the stored count, the seconds since the periodic
            // chest was opened, and the ads watched. 86400 seconds ago opens and 60 does not; 2
            // ads open and 1 does not; 1 stored opens and 0 does not.
            _game.Server.State.StoredChests[SettingsPackage.ChestId] = state;
            _game.Server.State.ChestsOpenedAt[SettingsPackage.PeriodicChestGoodId] = Responder.ServerTime - state;
            _game.Server.State.AdsWatched[SettingsPackage.AdsChestGoodId] = state;
            // The client builds the stored chest itself, because the open request needs its item
            // index.
            StoredChest stored = new StoredChest(SettingsPackage.ChestId, DataHelper.GetChest(SettingsPackage.ChestId), 1, Rarity.COMMON);

            _game.Deliver(() =>
            {
                if (type == RequestType.OPEN_CHEST) OpenChestCommand.Send(stored, new InventoryItemIndex(stored.GetItemId()));
                else if (type == RequestType.OPEN_PERIODIC_CHEST) OpenChestCommand.SendPeriodic(SettingsPackage.PeriodicChestGoodId);
                else OpenChestCommand.SendAds(SettingsPackage.AdsChestGoodId);
            });

            // The server's reply decides whether OpenChestDialog appears.
            Assert.Equal(opens, Shown<OpenChestDialog>() != null);
        }

        /// <summary>With no video from the ad stand-in the dialog offers watching, and a tap of its button only tells that no ad is there.</summary>
        [Fact]
        public void AdsChestContentInfoDialogShowsTheChestAndSendsNothingWithoutAVideo()
        {
            AdsChestGoodEntity good = (AdsChestGoodEntity)DataHelper.Shop.GetShopGood(SettingsPackage.AdsChestGoodId);
            // Trying to buy the ads chest opens its content dialog instead of buying.
            good.TryPurchase();
            AdsChestContentInfoDialog dialog = Shown<AdsChestContentInfoDialog>();
            // The request count before the tap lets the test check only what the tap sent.
            int requests = _game.Requests.Count();

            _game.Tap(dialog.transform.Find("buyButton").gameObject);
            Assert.Contains("LID.Shop.AdsChest.NotAvailable", Texts(dialog.transform.root));
            // An empty Deliver lets any requests that are still pending go out before they are
            // counted.
            _game.Deliver(() => { });

            Assert.Equal(AdsChestGoodEntity.AdsChestState.NotAvailable, good.State);
            Assert.Contains("LID.Chests.Wooden", Texts(dialog));
            // Only a PING went out, so the tap sent no open request.
            Assert.Equal(new[] { RequestType.PING }, _game.Requests.Skip(requests).Select(r => r.Type));
            Assert.NotNull(Shown<AdsChestContentInfoDialog>());
        }

        /// <summary>A chest's regular rewards are listed in the regular block; one with premium elements shows the premium block, those listed apart.</summary>
        [Theory]
        [InlineData(SettingsPackage.ChestId, "LID.Chests.Wooden", false, 0)]
        [InlineData(SettingsPackage.PremiumChestId, "LID.Chests.Royal", true, 1)]
        public void ChestContentInfoDialogShowsAChestsRewards(int chestId, string name, bool premium, int premiumViews)
        {
            Sh.Settings.Reward reward = new Sh.Settings.Reward(RewardType.CHEST_REWARD);
            reward.SetExtension(ChestReward.Ext, new ChestReward(chestId));
            // Opening a chest reward's info directly shows the chest's content dialog.
            RewardsHelper.ShowForReward(reward, ShowRewardDialogContext.CreateDefault());

            ChestContentInfoDialog dialog = Shown<ChestContentInfoDialog>();
            Assert.Contains(name, Texts(dialog));
            // The premium block is active only for a chest with premium elements, and the regular
            // block only for one without.
            Assert.Equal(new[] { premium, !premium }, new[] { "chestContentPremiumBlock", "chestContentRegularBlock" }.Select(block =>
                dialog.GetComponentsInChildren<RectTransform>(true).Single(t => t.name == block).gameObject.activeSelf));
            // Both chests show one definite reward across the grid and layout holders.
            Assert.Equal(1, Views(dialog, "definitelyResourcesGrid", "definitelyRewardsLayout"));
            Assert.Equal(premiumViews, Views(dialog, "premiumScrollContent"));
        }

        /// <summary>A resource reward's provider shows its amount; the voting provider has none and colours the background.</summary>
        [Theory]
        [InlineData(RewardType.RESOURCES_REWARD, "LID.Resources.Gold", true)]
        [InlineData(RewardType.VOTING, "LID.RewardInfo.Voting", false)]
        public void RandomResourcesInfoDialogShowsWhatItsProviderTells(RewardType type, string name, bool amountShown)
        {
            RewardsHelper.ShowForReward(Of(type), ShowRewardDialogContext.CreateDefault());

            RandomResourcesInfoDialog dialog = Shown<RandomResourcesInfoDialog>();
            // Inactive texts are included because the amount label is hidden for voting.
            Text amount = dialog.GetComponentsInChildren<Text>(true).Single(text => text.name == "resourcesValueLabel");
            Assert.Contains(name, Texts(dialog));
            Assert.Equal(amountShown, amount.gameObject.activeSelf);
            Assert.Equal(amountShown ? "50" : "", amount.text);
        }

        [Fact]
        public void RandomUnitInfoDialogShowsTheUnitsPotentialRange()
        {
            ShopGood good = new ShopGood(30, ShopGood.Types.Type.RANDOM_REWARD_GOOD);
            good.SetExtension(RandomRewardGood.Ext, new RandomRewardGood(potentialRange: new IntRange(3, 7), name: "LID.Random.Unit"));
            // The localized format is loaded so the dialog's potential line can be compared as
            // text. The range 3 to 7 is written as "3-7" inside a colour tag.
            Localization.Load(new System.Collections.Generic.Dictionary<string, string> { { "LID.Random.Unit.Potential", "Potential {0}" } });
            RandomUnitInfoDialog dialog = Main.Instance.GuiManager.ShowDialog<RandomUnitInfoDialog>();

            dialog.Init((RandomRewardGoodEntity)ShopGoodEntitiesFactory.CreateShopGoodEntity(good, null));

            Assert.Contains("LID.Random.Unit", Texts(dialog));
            Assert.Contains("Potential <color=#FFFB33FF>3-7</color>", Texts(dialog));
            Assert.True(dialog.GetPurchaseButton().gameObject.activeSelf);
        }

        /// <summary>Amounts of one resource share a slot's builder; another resource gets its own.</summary>
        [Theory]
        [InlineData(ResourceType.GOLD, 1)]
        [InlineData(ResourceType.FOOD, 2)]
        public void SlotGeneratorMergesAmountsOfOneResource(ResourceType second, int builders)
        {
            // Gold 50 with gold 30 shares one builder, and gold with food gets two. Either way the
            // builders hold both rewards in total.
            var layout = RewardSlotGenerator.CreateRewardBuilders(new[] { Resource(ResourceType.GOLD, 50), Resource(second, 30) });

            Assert.Equal(builders, layout.Count);
            Assert.Equal(2, layout.Sum(builder => builder.GetAllRewards().Count));
        }

        [Fact]
        public void SlotPoolReusesAReleasedSlotOfTheSameTypeForNewData()
        {
            // The pool's worker is a private type nested in PresentsWithRewardPurchaseCarousel, so
            // it is created through reflection.
            var worker = (RewardSlotsPoolBase<RewardType, Sh.Settings.Reward>.IWorker)System.Activator.CreateInstance(
                typeof(PresentsWithRewardPurchaseCarousel).GetNestedType("RewardSlotPoolWorker", System.Reflection.BindingFlags.NonPublic));
            var pool = new RewardSlotsPoolBase<RewardType, Sh.Settings.Reward>(worker);
            BaseRewardSlot slot = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Rewards/ResourceRewardSlot")).GetComponent<BaseRewardSlot>();
            slot.SetBuilder(new ResourceRewardBuilder(ResourceType.GOLD, 50));

            // Releasing the slot and then asking for a reward of the same type returns that same
            // instance, active again and holding the new 30.
            pool.DetachFromParentAndRelease(slot);
            BaseRewardSlot reused = pool.GetOrCreate(Resource(ResourceType.GOLD, 30), SlotVisualOptions.Default);

            Assert.Same(slot, reused);
            Assert.True(reused.gameObject.activeSelf);
            Assert.Equal(30, reused.GetAllRewards().Single().GetExtension(ResourcesReward.Ext).Resources.ValuesList[0].Value);
        }

        [Fact]
        public void RewardsSetPanelStartsCollapsedAndItsButtonTogglesTheCommonRewards()
        {
            RewardsSetPanel panel = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Gui/RewardsSetPanel")).GetComponent<RewardsSetPanel>();
            GameObject common = panel.GetComponentsInChildren<RectTransform>(true).Single(t => t.name == "commonRewardsPart").gameObject;

            // Init leaves the common rewards part hidden, and each button click flips it.
            panel.Init(new InvasionProgressManager());
            Assert.False(common.activeSelf);
            panel.OnButtonClick();
            Assert.True(common.activeSelf);
            panel.OnButtonClick();
            Assert.False(common.activeSelf);
        }

        [Fact]
        public void VisualRewardViewPutsTheRewardsSlotInItsContainer()
        {
            VisualRewardView view = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Gui/VisualRewardView")).GetComponent<VisualRewardView>();

            view.Init(new Sh.Settings.VisualReward(Resource(ResourceType.GOLD, 50)));

            BaseRewardSlot slot = view.GetComponentsInChildren<RectTransform>(true).Single(t => t.name == "rewardContainer").GetComponentInChildren<BaseRewardSlot>(true);
            Assert.Equal(50, slot.GetAllRewards().Single().GetExtension(ResourcesReward.Ext).Resources.ValuesList[0].Value);
            // Putting the reward into its container scales the slot to 0.8125.
            Assert.Equal(0.8125f, slot.transform.localScale.x);
        }
}
}
