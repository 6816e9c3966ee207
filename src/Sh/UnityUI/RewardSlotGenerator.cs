/*
 * Turns server Reward messages and lottery or commander path prizes into instantiated reward slot
 * views. Rewards first become builders, with a resources reward yielding one builder per resource,
 * and builders are merged wherever TryMerge accepts. Each remaining builder gets a prefab looked
 * up in Main.Instance.SpriteStorages.RewardSlotCollection by reward type and
 * SlotVisualOptions.SlotType. The prefab is instantiated and given the options, then the builder.
 * Builders with no prefab produce no slot and are dropped. Separate resource multiplier helpers
 * can shrink a resource slot to a base value or insert an extra slot for the bonus part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sh.CommanderPath;
using Sh.Lottery;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils.Log;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI
{
    public static class RewardSlotGenerator
    {
        /// <summary>
        /// Shortcut that only chooses the Received or NonReceived back resource on the default
        /// visual options.
        /// </summary>
        public static List<BaseRewardSlot> CreateRewards(IList<Reward> rewards, bool received = false)
        {
            return CreateRewards(rewards, SlotVisualOptions.Default.SetBackResource(received ? SlotBackResource.Received : SlotBackResource.NonReceived));
        }
        
        /// <summary>
        /// Merges builders across all rewards before creating slots, so the slot count need not
        /// match the reward count: resources split into one builder each, and merged builders add
        /// no slot.
        /// </summary>
        public static List<BaseRewardSlot> CreateRewards(IList<Reward> rewards, SlotVisualOptions options)
        {
            IList<IRewardSlotBuilder> slotBuilders = CreateRewardBuilders(rewards);
            return CreateRewardSlots(slotBuilders, options);
        }
        
        /// <summary>
        /// Builds a slot for a single reward without merging and uses only the first builder, so a
        /// resources reward with several resources shows just the first. An empty builder list, as
        /// for an unknown type, makes First throw InvalidOperationException.
        /// </summary>
        public static BaseRewardSlot CreateReward(Reward reward, SlotVisualOptions options)
        {
            var builder = CreateBuilders(reward).First();
            return CreateSlot(builder, options);
        }

        /// <summary>
        /// PremiumSlot makes the prefab lookup prefer the premium prefab list, and every builder is
        /// wrapped in a PremiumSlotBuilder with the active flag.
        /// </summary>
        public static List<BaseRewardSlot> CreatePremiumRewards(IList<Reward> rewards, bool received, bool isPremiumActive)
        {
            var slotBuilders = CreatePremiumRewardBuilders(rewards, isPremiumActive);
            var options = SlotVisualOptions.Default
                .SetBackResource(received ? SlotBackResource.Received : SlotBackResource.NonReceived)
                .SetSlotType(RewardSlotCollection.RewardSlotType.PremiumSlot);
            return CreateRewardSlots(slotBuilders, options);
        }

        /// <summary>
        /// Создает слот для каждого отдельного источника
        /// </summary>
        private static List<BaseRewardSlot> CreateRewardSlots(IList<IRewardSlotBuilder> slotBuilders,
            SlotVisualOptions options)
        {
            // Keeps builder order; builders whose reward type has no prefab are skipped, so the
            // list can be shorter than the input.
            List<BaseRewardSlot> result = new List<BaseRewardSlot>();
            foreach (IRewardSlotBuilder builder in slotBuilders)
            {
                BaseRewardSlot slot = CreateSlot(builder, options);
                if (slot == null)
                {
                    continue;
                }

                result.Add(slot);
            }

            return result;
        }

        private static ResourceRewardSlot FindResourceMultiplierCandidate(List<BaseRewardSlot> slots,
            ResourceType multiplierResourceType)
        {
            // Cast expects every slot built for RESOURCES_REWARD to be a ResourceRewardSlot; any
            // other component type there makes Cast throw InvalidCastException.
            List<ResourceRewardSlot> resources = slots
                .FindAll(element => element.GetBuilder().GetRewardType() == Reward.Types.Type.RESOURCES_REWARD)
                .Cast<ResourceRewardSlot>().ToList();
            // A slot qualifies when the first resource of its first reward has the given type. The
            // loop does not stop at a match, so the last qualifying slot in list order is
            // returned, or null when none qualifies.
            ResourceRewardSlot multiplierCandidate = null;
            foreach (ResourceRewardSlot slot in resources)
            {
                if (slot.GetAllRewards().Count == 0)
                {
                    continue;
                }

                var rewardData = slot.GetAllRewards()[0].GetExtension(ResourcesReward.Ext);
                // Skips slots whose data has no resources extension or an empty resource list
                // before element zero is indexed.
                if (rewardData == null || rewardData.Resources.ValuesNullOrEmpty ||
                    rewardData.Resources.ValuesList[0].Type != multiplierResourceType)
                {
                    continue;
                }

                multiplierCandidate = slot;
            }

            return multiplierCandidate;
        }

        /// <summary>
        /// Reduces the candidate's value by dividing it by the multiplier and truncating to int.
        /// Example: 150 with multiplier 1.5 becomes 100, and 100 with 3 becomes 33. A multiplier of
        /// 1 or less leaves the list untouched.
        /// </summary>
        public static void SubtractResourceMultiplier(List<BaseRewardSlot> slots, ResourceType multiplierResourceType,
            float multiplier)
        {
            if (multiplier <= 1f)
            {
                return;
            }

            var multiplierCandidate = FindResourceMultiplierCandidate(slots, multiplierResourceType);
            if (multiplierCandidate == null)
            {
                return;
            }

            var value = multiplierCandidate.GetResourceValue();
            multiplierCandidate.SetResourceValue((int)(value / multiplier));
        }

        /// <summary>
        /// Adds a separate slot for the bonus part, value times (multiplier minus 1), rounded up.
        /// Example: 100 with multiplier 1.5 gives a bonus slot of 50. Nothing happens for a
        /// multiplier of 1 or less or when no candidate slot exists.
        /// </summary>
        public static void AddResourceMultiplier(List<BaseRewardSlot> slots, ResourceType multiplierResourceType,
            float multiplier, bool received)
        {
            if (multiplier <= 1f)
            {
                return;
            }

            var multiplierCandidate = FindResourceMultiplierCandidate(slots, multiplierResourceType);
            if (multiplierCandidate == null)
            {
                return;
            }

            // CeilToInt counts any fractional bonus as one more unit, e.g. 10 with multiplier 1.25
            // gives ceil(2.5) = 3.
            var value = Mathf.CeilToInt(multiplierCandidate.GetResourceValue() * (multiplier - 1));
            ResourceRewardSlot rewardSlot = UnityEngine.Object.Instantiate(Main.Instance.SpriteStorages
                .RewardSlotCollection
                .GetResourceMultiplierPrefab());
            rewardSlot.SetBuilder(ResourceMultiplierRewardBuilder.CreateSimple(multiplierResourceType, value,
                multiplier));
            rewardSlot.SetReceived(received);
            // Placed right after the candidate so that the two appear next to each other; the
            // candidate came from this list, so IndexOf finds it.
            slots.Insert(slots.IndexOf(multiplierCandidate) + 1, rewardSlot);
        }
        
        /// <summary>
        /// Makes one multiplier slot per resource entry of every reward, each built from that
        /// resource's amount and the multiplier. Every reward is read as a resources reward, and no
        /// merging takes place.
        /// </summary>
        public static List<BaseRewardSlot> CreateResourceMultiplierSlots(IList<Reward> rewards, float multiplier,
            bool received = false)
        {
            var slotList = new List<BaseRewardSlot>();
            foreach (var reward in rewards)
            {
                var rewardData = reward.GetExtension(ResourcesReward.Ext);
                var resources = ResourcesCollection.CreateFromData(rewardData.Resources);
                foreach (var rewardResource in resources)
                {
                    var rewardSlot =  UnityEngine.Object.Instantiate(Main.Instance.SpriteStorages.RewardSlotCollection.GetResourceMultiplierPrefab());
                    rewardSlot.SetBuilder(ResourceMultiplierRewardBuilder.CreateSimple(rewardResource.Key, rewardResource.Value,
                        multiplier));
                    rewardSlot.SetReceived(received);
                    slotList.Add(rewardSlot);
                }
            }
            return slotList;
        }

        /// <summary>
        /// Returns null when no prefab exists for the builder's reward type. The options are
        /// applied on instantiation, before the builder is set.
        /// </summary>
        public static BaseRewardSlot CreateSlot(IRewardSlotBuilder slotBuilder, SlotVisualOptions options)
        {
            BaseRewardSlot slot = CreateSlot(slotBuilder.GetRewardType(), options);
            if (slot == null)
            {
                return null;
            }
            slot.SetBuilder(slotBuilder);
            return slot;
        }

        /// <summary>
        /// Instantiates the template prefab directly, without the reward type lookup; SetOptions
        /// runs before Init.
        /// </summary>
        public static BaseRewardSlot CreateEquipmentTemplate(EquipmentTemplate template, SlotVisualOptions options)
        {
            EquipmentTemplateRewardSlot slot = UnityEngine.Object.Instantiate(Main.Instance.SpriteStorages.RewardSlotCollection.EquipmentTemplateRewardSlot);
            slot.SetOptions(options);
            slot.Init(template);
            return slot;
        }

        /// <summary>
        /// Looks up the prefab by reward type and the options' slot type, then clones it. A null
        /// prefab, already logged by the collection, yields null.
        /// </summary>
        private static BaseRewardSlot CreateSlot(Reward.Types.Type type, SlotVisualOptions options)
        {
            var slotPrefab = Main.Instance.SpriteStorages.RewardSlotCollection.GetPrefabByType(type, options.SlotType);
            if (slotPrefab == null)
            {
                return null;
            }

            var slot = UnityEngine.Object.Instantiate(slotPrefab);
            slot.SetOptions(options);
            return slot;
        }

        /// <summary>
        /// Создает конструкторы слотов из списка наград
        /// </summary>
        public static List<IRewardSlotBuilder> CreateRewardBuilders(IList<Reward> rewards)
        {
            var slotBuilders = new List<IRewardSlotBuilder>();
            foreach (var reward in rewards)
            {
                var builders = CreateBuilders(reward);
                
                // Merging is against all builders gathered so far, including earlier ones from
                // this same reward.
                TryMergeBuilders(builders, slotBuilders);
            }

            return slotBuilders;
        }

        private static List<IRewardSlotBuilder> CreatePremiumRewardBuilders(IList<Reward> rewards, bool isPremiumActive)
        {
            var slotBuilders = new List<IRewardSlotBuilder>();
            foreach (var reward in rewards)
            {
                var builders = CreatePremiumBuilders(reward, isPremiumActive);
                
                TryMergeBuilders(builders, slotBuilders);
            }

            return slotBuilders;
        }

        /// <summary>
        /// Each new builder is offered to every collected builder. The loop continues after a
        /// success, so more than one collected builder may accept it, and it is appended only when
        /// none does. The collected list is not changed during the inner loop, so appending
        /// afterwards does not disturb the enumeration.
        /// </summary>
        private static void TryMergeBuilders(List<IRewardSlotBuilder> builders, List<IRewardSlotBuilder> slotBuilders)
        {
            foreach (var builder in builders)
            {
                var merged = false;
                foreach (var slotBuilder in slotBuilders)
                {
                    if (slotBuilder.TryMerge(builder))
                    {
                        merged = true;
                    }
                }

                if (!merged)
                {
                    slotBuilders.Add(builder);
                }
            }
        }

        /// <summary>
        /// Создает конструкторы для награды.
        /// Для некоторых типов возвращает сразу несколько
        /// </summary>
        public static List<IRewardSlotBuilder> CreateBuilders(Reward reward)
        {
            // Only RESOURCES_REWARD can yield several builders, one per resource in the
            // collection, or possibly none. NO_REWARD still gets an EmptyRewardBuilder, and
            // SOUL_MODIFIER_REWARD ignores the reward data. Unknown types log an error and return
            // an empty list, which adds no slot.
            switch (reward.Type)
            {
                case Reward.Types.Type.NO_REWARD:
                    return new List<IRewardSlotBuilder>() {new EmptyRewardBuilder(reward)};
                case Reward.Types.Type.RESOURCES_REWARD:
                    var builders = new List<IRewardSlotBuilder>();
                    var resourceReward = reward.GetExtension(ResourcesReward.Ext);
                    var resources = ResourcesCollection.CreateFromData(resourceReward.Resources);
                    foreach (var rewardResource in resources)
                    {
                        builders.Add(new ResourceRewardBuilder(rewardResource.Key, rewardResource.Value));
                    }

                    return builders;
                case Reward.Types.Type.EQUIPMENT_REWARD:
                    return new List<IRewardSlotBuilder>() {new EquipmentRewardBuilder(reward)};
                case Reward.Types.Type.UNIT_REWARD:
                    return new List<IRewardSlotBuilder>() {new UnitRewardBuilder(reward)};
                case Reward.Types.Type.HAPPINESS_REWARD:
                    return new List<IRewardSlotBuilder>() {new HappinesRewardBuilder(reward)};
                case Reward.Types.Type.CHEST_REWARD:
                    return new List<IRewardSlotBuilder>() {new ChestRewardBuilder(reward)};
                case Reward.Types.Type.CRAFT_PIECE_REWARD:
                    return new List<IRewardSlotBuilder>() {new CraftPieceRewardBuilder(reward)};
                case Reward.Types.Type.WORKER_REWARD:
                    return new List<IRewardSlotBuilder>() {new WorkerRewardBuilder(reward)};
                case Reward.Types.Type.AUTO_CLICKER_REWARD:
                    return new List<IRewardSlotBuilder>() {new AutoClickerRewardBuilder(reward)};
                case Reward.Types.Type.PREMIUM_REWARD:
                    return new List<IRewardSlotBuilder>() {new PremiumRewardSlotBuilder(reward)};
                case Reward.Types.Type.SOUL_MODIFIER_REWARD:
                    return new List<IRewardSlotBuilder>() {ResourceMultiplierRewardBuilder.CreateOfferSoulModifier()};
                case Reward.Types.Type.ANIMAL_REWARD:
                    return new List<IRewardSlotBuilder>() {new AnimalRewardSlotBuilder(reward)};
                case Reward.Types.Type.EQUIPMENT_VIEW_REWARD:
                    return new List<IRewardSlotBuilder>() {new EquipmentViewRewardBuilder(reward)};
                case Reward.Types.Type.GEMSTONE_REWARD:
                    return new List<IRewardSlotBuilder>() {new GemstoneRewardBuilder(reward)};
                case Reward.Types.Type.CASTLE_CUSTOMIZE:
                    return new List<IRewardSlotBuilder>() {new CastleCustomizeRewardBuilder(reward)};
                case Reward.Types.Type.SPELL_REWARD:
                    return new List<IRewardSlotBuilder>() {new SpellRewardSlotBuilder(reward)};
                case Reward.Types.Type.DAILY_QUEST_POINTS:
                    return new List<IRewardSlotBuilder>() {new DailyQuestPointsRewardBuilder(reward)};
                case Reward.Types.Type.RUNE_REWARD:
                    return new List<IRewardSlotBuilder>() {new RuneRewardBuilder(reward)};
                case Reward.Types.Type.CARD_PACK_REWARD:
                    return new List<IRewardSlotBuilder>() {new CardsPackRewardBuilder(reward)};
                case Reward.Types.Type.RANDOM_VISUAL_REWARD:
                    return new List<IRewardSlotBuilder>() {new RandomRewardSlotBuilder(reward)};
                case Reward.Types.Type.VOTING:
                    return new List<IRewardSlotBuilder>() {new VotingRewardSlotBuilder(reward)};
                default:
                    Logger.Error($"RewardSlotGenerator.CreateBuilders unknown type {reward.Type}");
                    return new List<IRewardSlotBuilder>();
            }
        }

        private static List<IRewardSlotBuilder> CreatePremiumBuilders(Reward reward, bool isPremiumActive)
        {
            // Wraps each plain builder one to one, so a premium resources reward still yields one
            // builder per resource.
            var simpleBuilders = CreateBuilders(reward);
            var premiumBuilders = new List<IRewardSlotBuilder>();
            foreach (var simpleBuilder in simpleBuilders)
            {
                premiumBuilders.Add(new PremiumSlotBuilder(simpleBuilder, isPremiumActive));
            }

            return premiumBuilders;
        }

        /// <summary>
        /// Equipment templates become slots at once, while reward prizes are collected as builders
        /// and turned into slots together, without merging. Template slots come first in the
        /// result, then reward slots in prize order, whatever the order of the prizes. An unknown
        /// prize type throws ArgumentOutOfRangeException.
        /// </summary>
        public static List<BaseRewardSlot> CreateRewards(IList<ILotteryPrize> prizes, SlotVisualOptions options)
        {
            var rewardBuilders = new List<IRewardSlotBuilder>();
            var equipmentTemplateRewardSlots = new List<BaseRewardSlot>();
            foreach (ILotteryPrize prize in prizes)
            {
                switch (prize.PrizeType)
                {
                    case LotteryPrizeType.Reward:
                        // A reward prize may add several builders here, e.g. one per resource.
                        rewardBuilders.AddRange(CreateBuilders(prize.GetReward()));
                        break;
                    case LotteryPrizeType.Template:
                        equipmentTemplateRewardSlots.Add(CreateEquipmentTemplate(prize.GetTemplate(), options));
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            var result = new List<BaseRewardSlot>();
            result.AddRange(equipmentTemplateRewardSlots);

            var rewardSlots = CreateRewardSlots(rewardBuilders, options);
            foreach (var rewardSlot in rewardSlots)
            {
                // Tourney ticket resource slots get their unique click handler cleared.
                if (rewardSlot is ResourceRewardSlot resourceSlot &&
                    resourceSlot.GetResourceType() == ResourceType.TOURNEY_TICKET)
                {
                    resourceSlot.SetUniqueClickHandler(null);
                }
            }

            result.AddRange(rewardSlots);

            return result;
        }

        /// <summary>
        /// Builds the single slot for one prize. A reward prize is expected to produce exactly one
        /// slot; a different count is only logged before element zero is read.
        /// </summary>
        public static BaseRewardSlot CreateSlotFromPrize(ILotteryPrize prize, SlotVisualOptions options)
        {
            switch (prize.PrizeType)
            {
                case LotteryPrizeType.Reward:
                    var builder = CreateBuilders(prize.GetReward());
                    var slots = CreateRewardSlots(builder, options);

                    if (slots.Count != 1)
                    {
                        Logger.Warning("");
                    }
                    
                    if (slots[0] is ResourceRewardSlot resourceSlot &&
                        resourceSlot.GetResourceType() == ResourceType.TOURNEY_TICKET)
                    {
                        resourceSlot.SetUniqueClickHandler(null);
                    }

                    return slots[0];
                case LotteryPrizeType.Template:
                    return CreateEquipmentTemplate(prize.GetTemplate(), options);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// Template nodes get the template prefab; any other node goes through CreateReward, which
        /// keeps only the first builder.
        /// </summary>
        public static BaseRewardSlot CreateSlotForCommanderPath(CommanderPathController.CommanderPathNodeWrapper node, SlotVisualOptions options)
        {
            if (node.IsEquipmentTemplate)
            {
                EquipmentTemplateRewardSlot slot = UnityEngine.Object.Instantiate(Main.Instance.SpriteStorages.RewardSlotCollection.EquipmentTemplateRewardSlot);
                InitEquipmentTemplateSlot(slot, node.GetEquipmentTemplate(), options);
                return slot;
            }
            return CreateReward(node.GetReward(), options);
        }
        
        /// <summary>
        /// Options are applied before Init, the same order as in CreateEquipmentTemplate.
        /// </summary>
        public static void InitEquipmentTemplateSlot(EquipmentTemplateRewardSlot slot, EquipmentTemplate equipmentTemplate, SlotVisualOptions options)
        {
            slot.SetOptions(options);
            slot.Init(equipmentTemplate);
        }
    }
}
