using System;
using System.Collections.Generic;
using Sh.Quests;
using Sh.Settings;
using Sh.UnityUI.Dialogs.Components.Rewards;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Sh.UnityUI
{
    /// <summary>
    /// A reward slot view; RewardSlotCollection holds a template for each reward type.
    /// </summary>
    public class BaseRewardSlot : MonoBehaviour, IPointerClickHandler
    {
        private IRewardSlotBuilder _builder;
        private SlotVisualOptions _options = SlotVisualOptions.Default;
        private bool _received;
        private Action<BaseRewardSlot> _uniqueClickHandler;
        private Action<BaseRewardSlot> _additionalClickHandler;
        private Func<bool> _canHandleAdditionalClick;

        /// <summary>
        /// Called on every click, besides the unique and additional handlers.
        /// </summary>
        public event Action<BaseRewardSlot> CustomClickHandler;

        public CanvasGroup CanvasGroup
        {
            get
            {
                CanvasGroup canvasGroup = GetComponent<CanvasGroup>();
                return canvasGroup != null ? canvasGroup : gameObject.AddComponent<CanvasGroup>();
            }
        }

        public IList<Reward> GetAllRewards()
        {
            return _builder.GetAllRewards();
        }

        /// <summary>
        /// A collected quest reward is marked received and dimmed as after the claim animation.
        /// </summary>
        public void InitQuestState(RewardCollectState state)
        {
            SetReceived(state == RewardCollectState.Collected);
            CanvasGroup.alpha = state == RewardCollectState.Collected ? 0.7f : 1f;
        }

        public void SetOptions(SlotVisualOptions options)
        {
            _options = options;
        }

        public void SetBuilder(IRewardSlotBuilder builder)
        {
            _builder = builder;
            OnBuilderSet();
        }

        public IRewardSlotBuilder GetBuilder()
        {
            return _builder;
        }

        protected virtual void OnBuilderSet()
        {
        }

        public void SetReceived(bool received)
        {
            _received = received;
        }

        /// <summary>
        /// A click on the slot calls this handler; null leaves the slot without a click action.
        /// </summary>
        public void SetUniqueClickHandler(Action<BaseRewardSlot> handler)
        {
            _uniqueClickHandler = handler;
        }

        /// <summary>
        /// A click also calls handler, while canHandle says yes (e.g. only on the centre item).
        /// </summary>
        public void SetAdditionalClickHandler(Action<BaseRewardSlot> handler, Func<bool> canHandle)
        {
            _additionalClickHandler = handler;
            _canHandleAdditionalClick = canHandle;
        }

        /// <summary>
        /// Shows the slot half transparent, e.g. for a reward already taken.
        /// </summary>
        public void SetSemiTransparent()
        {
            foreach (var graphic in GetComponentsInChildren<UnityEngine.UI.Graphic>())
            {
                var color = graphic.color;
                color.a = 0.5f;
                graphic.color = color;
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (CustomClickHandler != null)
            {
                CustomClickHandler(this);
            }
            if (_uniqueClickHandler != null)
            {
                _uniqueClickHandler(this);
            }
            if (_additionalClickHandler != null && (_canHandleAdditionalClick == null || _canHandleAdditionalClick()))
            {
                _additionalClickHandler(this);
            }
        }
    }
}
