using System.Collections.Generic;
using Sh.ClientCore.Utility;
using Sh.Settings;

namespace Sh.Rewards.Helpers
{
    /// <summary>
    /// Reward helper for cards packs, and the card counts of a list of rewards' packs.
    /// </summary>
    public class CardsPackRewardHelper : IRewardHelper
    {
        /// <summary>
        /// The fewest and most cards the packs of the rewards give together; other rewards add none.
        /// </summary>
        public static IntRange GetMinAndMaxCardsCountFromPacks(IList<Reward> rewards)
        {
            int min = 0;
            int max = 0;
            foreach (Reward reward in rewards)
            {
                if (reward.Type == Reward.Types.Type.CARD_PACK_REWARD)
                {
                    CardsPackReward pack = reward.GetExtension(CardsPackReward.Ext);
                    min += pack.MinCards;
                    max += pack.MaxCards;
                }
            }
            return new IntRange(min, max);
        }

        /// <summary>
        /// "5" when the packs give a fixed count, "3-7" otherwise.
        /// </summary>
        public static string GetMinAndMaxCardsStringFromPacks(IList<Reward> rewards)
        {
            IntRange range = GetMinAndMaxCardsCountFromPacks(rewards);
            return StringUtils.FormatRange(range.Min, range.Max);
        }

        public static void ShowInfoDialog(int min, int max)
        {
            Main.Instance.GuiManager.ShowMessage(Localization.Get("LID.CollectionsDialog.CardsPack.Info", StringUtils.FormatRange(min, max)));
        }

        public void TryShowInfoDialog(Reward reward, ShowRewardDialogContext context)
        {
            CardsPackReward pack = reward.GetExtension(CardsPackReward.Ext);
            ShowInfoDialog(pack.MinCards, pack.MaxCards);
        }

        public string GetName(Reward reward, bool full)
        {
            return Localization.Get("LID.CollectionsDialog.CardsPack.Name", GetMinAndMaxCardsStringFromPacks(new[] { reward }));
        }

        public string GetOptionalParameter(Reward reward)
        {
            return string.Empty;
        }

        public bool ContainsResources(Reward reward, ResourceType resourceType, bool parseChests)
        {
            return false;
        }

        public void AddChestRewardsToList(Reward reward, IList<BaseChestReward> outList)
        {
        }

        /// <summary>
        /// 20000 is the shared order of rewards without a clan ranking.
        /// </summary>
        public int GetClanResourceRewardsOrder(Reward reward)
        {
            return 20000;
        }

        public bool ShouldBeRenderedInBigAdminMessage()
        {
            return false;
        }
    }
}
