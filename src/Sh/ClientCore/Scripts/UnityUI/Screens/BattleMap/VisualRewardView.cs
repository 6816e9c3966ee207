/*
 * Shows one reward slot and a mark image whose visibility follows the reward's mark restrictions.
 * The slot is built without a counter, placed in the container and scaled to 81.25% of its size.
 */
using Sh.Restrictions;
using Sh.Restrictions.Context;
using Sh.Settings;
using Sh.UnityUI;
using Sh.UnityUI.Dialogs.Components;
using Sh.UnityUI.Dialogs.Components.Rewards;
using UnityEngine;

namespace Sh.ClientCore.Scripts.UnityUI.Screens.BattleMap
{
    public class VisualRewardView : MonoBehaviour
    {
        [SerializeField] private RectTransform _markImage;
        [SerializeField] private RectTransform _rewardContainer;

        public void Init(VisualReward reward)
        {
            var options = SlotVisualOptions.Default;
            options = options.OverrideCounterType(SlotCounterType.None);
            var rewardSlot = RewardSlotGenerator.CreateReward(reward.Reward, options);
            
            rewardSlot.transform.SetParent(_rewardContainer, false);
            rewardSlot.transform.localScale = new Vector3(0.8125f, 0.8125f);

            // With no mark restrictions, the mark image keeps the active state it has in the
            // prefab.
            if (reward.MarkRestrictionNullOrEmpty)
                return;
            
            var restrictions = new RestrictionsCollection(reward.MarkRestrictionList);
            _markImage.gameObject.SetActive(restrictions.Check(RestrictionContext.Simple));
        }
    }
}
