using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// A reward slot view; RewardSlotCollection holds a template for each reward type.
    /// </summary>
    public class BaseRewardSlot : MonoBehaviour
    {
    }
}
