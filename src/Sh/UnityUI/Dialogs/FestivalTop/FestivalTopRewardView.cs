/*
 * Fills one reward row with its place range and a fresh set of reward slots built with the default
 * slot look.
 */
using Sh.ClientCore.Utility;
using Sh.ClientCore.Scripts.Data;
using Sh.UI;
using Sh.UnityUI.Dialogs.Components.Rewards;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.FestivalTop
{
    /// <summary>
    /// A reward band of a festival top: its places and the rewards given for them.
    /// </summary>
    public class FestivalTopRewardView : MonoBehaviour
    {
        [SerializeField] private Text _places;
        [SerializeField] private Transform _rewardsLayout;

        public void Init(RewardPerPlaces reward)
        {
            var range = reward.PlacesRange;
            // A single place shows one number; places 4 to 10 show as the two formatted numbers
            // joined by a hyphen.
            _places.text = range.Min == range.Max
                ? StringUtils.FormatInt(range.Min)
                : StringUtils.FormatInt(range.Min) + "-" + StringUtils.FormatInt(range.Max);
            // Old slots are removed first, so a repeated Init does not stack rewards.
            UIUtils.DestroyChildren(_rewardsLayout);
            foreach (var slot in RewardSlotGenerator.CreateRewards(reward.Rewards, SlotVisualOptions.Default))
            {
                slot.transform.SetParent(_rewardsLayout, false);
            }
        }
    }
}
