using System;
using System.Collections;
using System.Collections.Generic;
using Sh.Settings;
using UnityEngine;

namespace Sh.UnityUI.Inventory.Animation
{
    /// <summary>
    /// The opened chest on screen: plays its sound, then lays out the reward slots one by one.
    /// </summary>
    public class OpenChestAnimation : MonoBehaviour
    {
        private const float SlotDelay = 0.3f;

        public event Action OnAnimationEnd;
        public event Action OnSlotAdded;

        private string _openChestSound;
        private IList<Reward> _rewards;

        /// <summary>
        /// The camera the chest and its rewards are shown through.
        /// </summary>
        public Camera Camera { get; private set; }

        public static OpenChestAnimation Create(GameObject chestPrefab, string openChestSound, IList<Reward> rewardList)
        {
            GameObject chest = Instantiate(chestPrefab);
            OpenChestAnimation animation = chest.AddComponent<OpenChestAnimation>();
            animation._openChestSound = openChestSound;
            animation._rewards = rewardList;
            animation.Camera = chest.GetComponentInChildren<Camera>(true) ?? chest.AddComponent<Camera>();
            animation.StartCoroutine(animation.Play());
            return animation;
        }

        private IEnumerator Play()
        {
            // A frame first, so the dialog hears the end even of a chest that shows no slot.
            yield return null;
            if (!string.IsNullOrEmpty(_openChestSound))
            {
                Main.Instance.Audio.PlaySound(_openChestSound);
            }

            foreach (BaseRewardSlot slot in RewardSlotGenerator.CreateRewards(_rewards, true))
            {
                yield return new WaitForSeconds(SlotDelay);
                slot.transform.SetParent(transform, false);
                if (OnSlotAdded != null)
                {
                    OnSlotAdded();
                }
            }

            if (OnAnimationEnd != null)
            {
                OnAnimationEnd();
            }
        }

        public void Destroy()
        {
            Destroy(gameObject);
        }
    }
}
