/*
 * Keeps released reward slot views in one queue per slot kind and hands them back before creating
 * new ones. An IWorker decides the kind and also reinitialises, creates and releases slots, so the
 * pool itself only queues and dequeues.
 */
using System.Collections.Generic;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using Sh.Utils.Log;
using UnityEngine;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI.Rewards
{
    /// <summary>
    /// Пул наград.
    /// Содержит только награды.
    /// Их нужно самостоятельно рассортировать по контейнерам.
    /// </summary>
    public class RewardSlotsPoolBase<TRewardSlotType, TSlotData>
    {
        /// <summary>
        /// GetSlotType keys a released slot and GetDataType keys a request. Both must give equal
        /// keys for the same kind, or released slots are never reused.
        /// </summary>
        public interface IWorker
        {
            TRewardSlotType GetSlotType(BaseRewardSlot slot);
            TRewardSlotType GetDataType(TSlotData data);
            void ReinitSlot(BaseRewardSlot slot, TSlotData data, SlotVisualOptions options);
            BaseRewardSlot CreateSlot(TSlotData slotData, SlotVisualOptions options);
            void Release(BaseRewardSlot slot);
        }
        
        /// <summary>
        /// A queue is created on the first release of its kind.
        /// </summary>
        private readonly Dictionary<TRewardSlotType, Queue<BaseRewardSlot>> _pool =
            new Dictionary<TRewardSlotType, Queue<BaseRewardSlot>>();

        private readonly IWorker _worker;

        public RewardSlotsPoolBase(IWorker worker)
        {
            _worker = worker;
        }

        /// <summary>
        /// Убрать награду из UI и поместить ее в пул
        /// </summary>
        public void DetachFromParentAndRelease(BaseRewardSlot slot)
        {
            if (slot == null)
            {
                Logger.Error("RewardSlotsPoolBase.DetachFromParentAndRelease slot is null");
                return;
            }
            var slotType = _worker.GetSlotType(slot);
            if (!_pool.ContainsKey(slotType))
            {
                _pool[slotType] = new Queue<BaseRewardSlot>();
            }

            // The slot is queued before the worker releases it. A slot released twice is queued
            // twice and can be handed out by two later GetOrCreate calls.
            _pool[slotType].Enqueue(slot);
            _worker.Release(slot);
        }

        public BaseRewardSlot GetOrCreate(TSlotData slotData, SlotVisualOptions options)
        {
            var type = _worker.GetDataType(slotData);
            if (_pool.ContainsKey(type) && _pool[type].Count > 0)
            {
                var slots = _pool[type];
                // Entries that compare equal to null, such as Unity objects destroyed while
                // pooled, are dropped from the queue. If only such entries remain, the method
                // falls through to creating a new slot.
                while (slots.Count > 0)
                {
                    var cachedSlot = slots.Dequeue();
                    if (cachedSlot != null)
                    {
                        cachedSlot.gameObject.SetActive(true);
                        _worker.ReinitSlot(cachedSlot, slotData, options);
                        return cachedSlot;
                    }
                }
            }

            return _worker.CreateSlot(slotData, options);
        }
    }
}
