/*
 * Fills one caravan slot view from its settings entry and the server's rewards for it. The lock
 * and the send button follow the locked flag, and both buttons report the slot index to the given
 * callbacks. Reward slots are rebuilt under the container, so Init can run again on the same view.
 */
using System;
using Sh.ServerInteraction;
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.UI;
using ZoneCaravanSlot = Welrevel.Settings.ZoneCaravanSlot;

namespace Sh.UI
{
    /// <summary>
    /// One caravan slot of a zone: its rewards, locked below the required caravan grade; a click selects it, the send button sends the caravan.
    /// </summary>
    public class CaravanSlotView : MonoBehaviour
    {
        [SerializeField] private RectTransform _rewardsContainer;
        [SerializeField] private GameObject _lock;
        [SerializeField] private GameObject _selection;
        [SerializeField] private Button _sendButton;
        [SerializeField] private Button _selectButton;

        private int _slotIndex;

        public void Init(ZoneCaravanSlot slot, CaravanStateResponse.Types.SlotRewards rewards, bool locked,
            Action<int> onSelected, Action<int> onSend)
        {
            _slotIndex = slot.Index;
            _lock.SetActive(locked);
            // A locked slot can still be selected; only the send button is disabled.
            _sendButton.interactable = !locked;
            // Listeners are cleared first so that re-running Init doesn't stack callbacks from an
            // earlier call.
            _sendButton.onClick.RemoveAllListeners();
            // The lambda reads _slotIndex at click time, so it reports the index from the latest
            // Init.
            _sendButton.onClick.AddListener(() => onSend(_slotIndex));
            _selectButton.onClick.RemoveAllListeners();
            _selectButton.onClick.AddListener(() => onSelected(_slotIndex));

            _rewardsContainer.DestroyChildren();
            if (rewards != null)
            {
                foreach (BaseRewardSlot rewardSlot in RewardSlotGenerator.CreateRewards(rewards.RewardsList, false))
                {
                    rewardSlot.transform.SetParent(_rewardsContainer, false);
                }
            }
            // Every Init leaves the slot unselected; the owner calls SetSelected afterwards.
            SetSelected(false);
        }

        public void SetSelected(bool selected)
        {
            _selection.SetActive(selected);
        }

        public int GetSlotIndex()
        {
            return _slotIndex;
        }
    }
}
