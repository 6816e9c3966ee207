using UnityEngine;

namespace Sh.UnityUI.Rewards
{
    /// <summary>
    /// Background border of a received reward slot, templated in RewardSlotCollection.
    /// </summary>
    public class ReceivedSlotBackgroundBorder : MonoBehaviour
    {
    }
}
