/*
 * Sums the first resource entry of each reward from the slot's builder into one amount, caches it
 * with that entry's type, and writes the amount to the optional label; the getters return these
 * cached values, which SetResourceValue can later replace.
 */
using System.Collections.Generic;
using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// Reward slot for a resource reward; RewardSlotCollection holds the resource multiplier template.
    /// </summary>
    public class ResourceRewardSlot : BaseRewardSlot
    {
        [SerializeField] private Text _valueLabel;

        private ResourceType _resourceType;
        private int _value;

        /// <summary>
        /// The slot shows the first resource of its rewards, summed over all of them.
        /// </summary>
        protected override void OnBuilderSet()
        {
            // Reset so a repeated builder set does not add onto the old total.
            _value = 0;
            foreach (Reward reward in GetAllRewards())
            {
                ResourcesReward resources = reward.GetExtension(ResourcesReward.Ext);
                if (resources == null || resources.Resources.ValuesNullOrEmpty)
                {
                    continue;
                }

                // Each counted reward overwrites the type, so the last one wins; two rewards of 5
                // and 3 give 8.
                _resourceType = resources.Resources.ValuesList[0].Type;
                _value += resources.Resources.ValuesList[0].Value;
            }

            // With no resource rewards the shown value is 0 and the type is left unchanged.
            SetResourceValue(_value);
        }

        public IList<Reward> GetAllRewards()
        {
            return GetBuilder().GetAllRewards();
        }

        public ResourceType GetResourceType()
        {
            return _resourceType;
        }

        public int GetResourceValue()
        {
            return _value;
        }

        public void SetResourceValue(int value)
        {
            _value = value;
            if (_valueLabel != null)
            {
                _valueLabel.text = value.ToString();
            }
        }
    }
}
