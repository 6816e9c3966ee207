using UnityEngine;

namespace Sh.UnityUI.Rewards
{
    /// <summary>
    /// Flash behind a reward slot, templated in RewardSlotCollection.
    /// </summary>
    public class BackgroundSlotFlash : MonoBehaviour
    {
    }
}
