using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// An obstacle standing on the location (a rock, a tree), to be cleared by the player.
    /// </summary>
    public class ObstacleBase : MonoBehaviour
    {
    }
}
