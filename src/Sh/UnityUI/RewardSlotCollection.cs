/*
 * Scene-side registry of reward slot prefabs and sprites set in the inspector, queried by reward
 * type, slot kind and counter type. Lookups scan the serialized arrays linearly. A missing prefab
 * is logged and returns null, while a missing counter falls back to the first one in the array.
 * Most members are plain getters over serialized fields.
 */
using System;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Sh.UnityUI.Rewards;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI
{
    public class RewardSlotCollection : MonoBehaviour
    {
        /// <summary>
        /// Chooses which prefab array GetPrefabByType searches first.
        /// </summary>
        public enum RewardSlotType
        {
            DefaultSlot,
            PremiumSlot
        }
        
        /// <summary>
        /// One inspector entry mapping a reward type to the slot prefab that displays it. The
        /// fields are public fields of a Serializable struct, so Unity serializes them despite the
        /// underscore names.
        /// </summary>
        [Serializable]
        public struct RewardTypeToSlot
        {
            public Reward.Types.Type _type;
            public BaseRewardSlot    _slot;
        }

        /// <summary>
        /// Base list, also searched as the fallback when the premium list lacks a type; the first
        /// entry for a type wins.
        /// </summary>
        [SerializeField] private RewardTypeToSlot[] _slotPrefabs;
        [SerializeField] private RewardTypeToSlot[] _premiumSlotPrefabs;
        [SerializeField] private ResourceRewardSlot _resourcesMultiplierSlot;
        [SerializeField] private GenericGemstoneRewardSlot _genericGemstoneRewardSlot;
        [SerializeField] private GenericEquipmentRewardSlot _genericEquipmentRewardSlot;
        [SerializeField] private RewardSlotCounter[] _counters;
        [SerializeField] private Sprite _receivedBackSprite;
        [SerializeField] private ReceivedSlotBackgroundBorder _receivedSlotBackground;
        [SerializeField] private BackgroundSlotFlash _slotFlashPrefab;
        [SerializeField] private Sprite _nonReceivedBackSprite;
        [SerializeField] private EquipmentTemplateRewardSlot _equipmentTemplateRewardSlot;

        public GenericGemstoneRewardSlot GetGenericGemstoneRewardSlot()
        {
            return _genericGemstoneRewardSlot;
        }

        public Sprite GetReceivedBackSprite()
        {
            return _receivedBackSprite;
        }

        public ReceivedSlotBackgroundBorder GetReceivedSlotBackgroundBorder()
        {
            return _receivedSlotBackground;
        }

        public GenericEquipmentRewardSlot GetGenericEquipmentRewardSlot()
        {
            return _genericEquipmentRewardSlot;
        }

        /// <summary>
        /// Searches the list for the requested slot kind, then the default list. Example:
        /// PremiumSlot with a type only in _slotPrefabs returns the default prefab. A type in
        /// neither list logs a warning and returns null, which RewardSlotGenerator turns into no
        /// slot.
        /// </summary>
        public BaseRewardSlot GetPrefabByType(Reward.Types.Type type, RewardSlotType rewardSlotType)
        {
            RewardTypeToSlot[] slots = GetSlots(rewardSlotType);
            foreach (RewardTypeToSlot rewardType in slots)
            {
                if (rewardType._type == type)
                {
                    return rewardType._slot;
                }
            }

            foreach (RewardTypeToSlot rewardType in _slotPrefabs)
            {
                if (rewardType._type == type)
                {
                    return rewardType._slot;
                }
            }

            Logger.Warning($"Can't find slot prefab by reward type {type}");
            return null;
        }

        /// <summary>
        /// Any value outside the two known members maps to the default list.
        /// </summary>
        private RewardTypeToSlot[] GetSlots(RewardSlotType rewardSlotType)
        {
            switch (rewardSlotType)
            {
                case RewardSlotType.DefaultSlot:
                    return _slotPrefabs;
                case RewardSlotType.PremiumSlot:
                    return _premiumSlotPrefabs;
                default:
                    return _slotPrefabs;
            }
        }

        public ResourceRewardSlot GetResourceMultiplierPrefab()
        {
            return _resourcesMultiplierSlot;
        }
        
        /// <summary>
        /// Returns the first counter whose type matches. Otherwise it logs an error and falls back
        /// to the first counter, or to null when the array is empty.
        /// </summary>
        public RewardSlotCounter GetCounterPrefab(SlotCounterType counterType)
        {
            for (int index = 0; index < _counters.Length; index++)
            {
                RewardSlotCounter counter = _counters[index];
                if (counter.GetCounterType() == counterType)
                {
                    return counter;
                }
            }
            
            Logger.Error($"RewardSlotCollection.GetCounterPrefab no counter for type {counterType}");
            return _counters.Length > 0 ? _counters[0] : null;
        }

        public BackgroundSlotFlash FlashPrefab => _slotFlashPrefab;

        public Sprite GetNonReceivedSprite()
        {
            return _nonReceivedBackSprite;
        }

        public EquipmentTemplateRewardSlot EquipmentTemplateRewardSlot => _equipmentTemplateRewardSlot;
    }
}
