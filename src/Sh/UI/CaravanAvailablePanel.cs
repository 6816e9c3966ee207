/*
 * Builds the list of slots for one caravan zone and passes the player's choices out through
 * callbacks given to Init. Init stores the zone data, the zone settings, the player's grade and
 * two callbacks, then rebuilds the slot views. Each slot view reports selection and send requests
 * back to this panel. The panel then marks one slot as selected, or forwards the zone id and slot
 * index. Update reads _zone every frame, so it depends on Init having run first.
 */
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using CaravanZoneSettings = Welrevel.Settings.CaravanZoneSettings;
using UnityEngine;

namespace Sh.UI
{
    public class CaravanAvailablePanel : MonoBehaviour
    {
        [SerializeField] private RectTransform _slotsList;
        [SerializeField] private RectTransform _refreshRewardsButton;

        [SerializeField] private CaravanSlotView _slotPrefab;

        private CaravanStateResponse.Types.CaravanAvailableZone _zone;
        private CaravanZoneSettings _settings;
        private int _currentGrade;
        private System.Action<int, int> _onSendCaravan;
        private System.Action<int> _refreshRewardsAction;

        protected void Update()
        {
            // Recomputed every frame, so the button appears on its own once the server clock
            // passes the zone's UpdateRewardsAvailableTime.
            _refreshRewardsButton.gameObject.SetActive(_zone.UpdateRewardsAvailableTime < GameTime.ServerTime);
        }

        private void ShowAvailableCaravans()
        {
            // Clears earlier views first, so calling Init again replaces the slots instead of
            // appending duplicates.
            _slotsList.DestroyChildren();
            foreach (var slot in _settings.SlotsList)
            {
                var slotView = Instantiate(_slotPrefab);
                // Rewards are matched to settings slots by Index; a slot with no matching reward
                // entry gets null.
                var slotRewards = _zone.RewardsList.FirstOrDefault(item=> item.Index == slot.Index);
                // The locked flag is true when the slot's required grade exceeds the current one,
                // e.g. required 3 with grade 2 is locked and required 2 with grade 2 is not.
                slotView.Init(slot,
                    slotRewards,
                    slot.RequiredCaravanGrade > _currentGrade,
                    OnSlotSelected,
                    OnSendCaravan);
                // Passing false keeps the prefab's local layout values instead of preserving its
                // world position under the new parent.
                slotView.transform.SetParent(_slotsList, false);
            }
        }

        /// <summary>
        /// Each child is expected to carry a CaravanSlotView. The slot whose index matches is
        /// selected and every other slot is deselected.
        /// </summary>
        private void OnSlotSelected(int slotIndex)
        {
            for (int i = 0; i < _slotsList.childCount; i++)
            {
                var child = _slotsList.GetChild(i);
                var slotView = child.GetComponent<CaravanSlotView>();
                slotView.SetSelected(slotView.GetSlotIndex() == slotIndex);
            }
        }

        public void OnRefreshRewardsClicked()
        {
            if (_refreshRewardsAction != null)
            {
                _refreshRewardsAction(_zone.ZoneId);
                // Hides the button right after the request is sent, without waiting for the
                // server's answer.
                _refreshRewardsButton.gameObject.SetActive(false);
            }
        }

        private void OnSendCaravan(int slotIndex)
        {
            if (_onSendCaravan != null)
            {
                _onSendCaravan(_zone.ZoneId, slotIndex);
            }
        }

        public void Init(CaravanStateResponse.Types.CaravanAvailableZone zone, CaravanZoneSettings settings, int currentGrade, 
            System.Action<int> refreshRewards, System.Action<int, int> onSendCaravanAction)
        {
            _zone = zone;
            _settings = settings;
            _currentGrade = currentGrade;

            _refreshRewardsAction = refreshRewards;
            _onSendCaravan = onSendCaravanAction;

            ShowAvailableCaravans();
        }
    }
}
