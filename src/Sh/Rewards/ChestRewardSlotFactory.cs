using UnityEngine;

namespace Sh.Rewards
{
    /// <summary>
    /// Chest reward slot templates, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class ChestRewardSlotFactory : MonoBehaviour
    {
    }
}
