using System;
using Sh.Settings;
using UnityEngine;

namespace Sh.Rewards
{
    /// <summary>
    /// Chest reward slot templates, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class ChestRewardSlotFactory : MonoBehaviour
    {
        [Serializable]
        public struct RewardTypeToPrefab
        {
            public Reward.Types.Type _type;
            public GameObject _prefab;
        }

        [SerializeField] private RewardTypeToPrefab[] _prefabs;

        /// <summary>
        /// The template for a reward kind, or null when none is assigned (the entry is then not shown).
        /// </summary>
        public GameObject GetPrefab(Reward.Types.Type type)
        {
            if (_prefabs == null)
            {
                return null;
            }

            foreach (RewardTypeToPrefab entry in _prefabs)
            {
                if (entry._type == type)
                {
                    return entry._prefab;
                }
            }

            return null;
        }
    }
}
