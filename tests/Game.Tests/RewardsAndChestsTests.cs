using System.Linq;
using ServerStandIn;
using Sh;
using Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap;
using Sh.Rewards;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Storage;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Chests;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Sh.UnityUI.Dialogs.PveActionProgress;
using Sh.UnityUI.GuiSystem;
using Sh.UnityUI.Inventory;
using Sh.UnityUI.Rewards;
using UnityEngine;
using UnityEngine.UI;
using Welrevel.Settings;
using Xunit;
using RequestType = Sh.ServerInteraction.BaseRequest.Types.Type;
using RewardType = Sh.Settings.Reward.Types.Type;
using ResourceType = Sh.Settings.ResourceType;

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
            _game.RunUntil(() => !Main.Instance.GuiManager.HasDialog<BaseDialog>(), "no dialog");
        }

        private static Sh.Settings.Reward Resource(ResourceType type, int value)
        {
            return ResourceRewardBuilder.CreateReward(type, value);
        }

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

        private static T Shown<T>() where T : BaseDialog
        {
            T shown = null;
            Main.Instance.GuiManager.TryPerformActionOnActiveDialog<T>(dialog => shown = dialog);
            return shown;
        }

        private static string[] Texts(Component root)
        {
            return root.GetComponentsInChildren<Text>(true).Select(text => text.text).ToArray();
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
            content.AddRewardElement(new RewardElement(reward));
            content.AddRewardElement(new RewardElement(reward));

            RewardsHelper.ShowForReward(reward, ShowRewardDialogContext.CreateDefault());

            Assert.Equal(name, RewardsHelper.GetLocalizedName(reward));
            Assert.Equal(dialog, Shown<BaseDialog>()?.GetType().Name);
            Assert.Equal(merged, content.definitelyRewards.SingleOrDefault()?.range.ToString());
        }

        [Fact]
        public void OpenChestDialogOpensAPeriodicChestAndShowsWhatCameOut()
        {
            _game.Server.State.ChestsOpenedAt.Clear();
            int gold = _game.Server.State.Resources[PlayerState.Gold];
            ChestContentInfoDialog info = Main.Instance.GuiManager.ShowDialog<ChestContentInfoDialog>();
            info.Init((PeriodicChestGoodEntity)DataHelper.Shop.GetShopGood(SettingsPackage.PeriodicChestGoodId));

            _game.Deliver(info.OnOpenChest);
            OpenChestDialog opened = Shown<OpenChestDialog>();
            bool continueShown = false;
            opened.OnContinueButtonEnabled += () => continueShown = true;
            _game.RunUntil(() => continueShown, "the chest's opening");

            Assert.Equal(SettingsPackage.PeriodicChestGoodId, _game.Requests.Last(r => r.Type == RequestType.OPEN_PERIODIC_CHEST).GetExtension(OpenPeriodicChestRequest.Cmd).GoodId);
            Assert.Equal(gold + 50, _game.Server.State.Resources[PlayerState.Gold]);
            opened.ContinueClick();
            Assert.Null(Shown<OpenChestDialog>());
        }
    }
}
