/*
 * A carousel of presents whose preview items each show rewards. When an element is restored, its
 * click is wired to the scroller's cached scroll-to-centre action. Its reward views are taken
 * from, and returned to, a slot pool. The nested worker tells the pool how to type, rebuild,
 * create and release reward slots.
 */
using System.Collections.Generic;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Welrevel.UnityUI;
using Sh.UnityUI.Rewards;

namespace Sh.UnityUI
{
    public class PresentsWithRewardPurchaseCarousel : BaseCarousel<IPresentData, PresentPurchasePreviewWithReward>
    {
        /// <summary>
        /// The pool is keyed by reward type; RewardSlotPoolWorker supplies the type lookups and the
        /// slot handling.
        /// </summary>
        private readonly RewardSlotsPoolBase<Reward.Types.Type, Reward> _slotsPool =
            new RewardSlotsPoolBase<Reward.Types.Type, Reward>(new RewardSlotPoolWorker());

        /// <summary>
        /// Display options shared by every reward slot: convex back, no name and no counter.
        /// </summary>
        private readonly SlotVisualOptions _slotOptions = 
            SlotVisualOptions.Default
                             .SetBackResource(SlotBackResource.Convex)
                             .SetShowNameNeeded(false)
                             .OverrideCounterType(Dialogs.Components.Rewards.SlotCounterType.None);

        public void SetSelectElementHandler(System.Action<IPresentData> onSelect)
        {
            _scroller.SetSelectElementHandler(onSelect);
        }

        protected override void PrepareRestoredElement(CarouselItem<IPresentData> element)
        {
            var presentPurchasePreview = (PresentPurchasePreviewWithReward)element;

            // Because the action is cached, restoring the same preview again hands it the same
            // delegate instance.
            presentPurchasePreview.SetClickHandler(_scroller.GetOrCreateSmoothScrollToAction(presentPurchasePreview));

            // Each reward gets a slot from the pool with the shared options; removed views are
            // detached and released back to the pool.
            presentPurchasePreview.SetRewardViewFactory(
                reward => this._slotsPool.GetOrCreate(reward, _slotOptions),
                rewardView => this._slotsPool.DetachFromParentAndRelease(rewardView)
            );
        }

        [UnityEngine.SerializeField]
        PresentsScroller _scroller;

        class RewardSlotPoolWorker : RewardSlotsPoolBase<Reward.Types.Type, Reward>.IWorker
        {
            public Reward.Types.Type GetSlotType(BaseRewardSlot slot)
            {
                return slot.GetBuilder().GetRewardType();
            }

            public Reward.Types.Type GetDataType(Reward data)
            {
                return data.Type;
            }

            public void ReinitSlot(BaseRewardSlot slot, Reward data, SlotVisualOptions options)
            {
                List<IRewardSlotBuilder> builders = RewardSlotGenerator.CreateBuilders(data);

                // A reward must yield exactly one builder. Otherwise the error is logged and the
                // slot keeps its previous options and builder.
                if (builders.Count != 1)
                {
                    Utils.Log.Logger.Error("PresentsWithRewardPurchaseCarousel.RewardSlotPoolWorker.ReinitSlot: wrong builders count!");
                    return;
                }

                slot.SetOptions(options);
                slot.SetBuilder(builders[0]);
            }

            public BaseRewardSlot CreateSlot(Reward slotData, SlotVisualOptions options)
            {
                return RewardSlotGenerator.CreateReward(slotData, options);
            }

            public void Release(BaseRewardSlot slot)
            {
                // Released slots are only deactivated, not destroyed.
                slot.gameObject.SetActive(false);
            }
        }
    }
}
